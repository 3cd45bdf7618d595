/*
 * Shows training records, stored as systemset rows of one thetype within a date range, in a grid,
 * and also serves as a picker when action is "select". Loading reads the column settings, then
 * getdata fetches on a background thread: it builds SQL (detail rows, or one summary row per ssid
 * when huizong is set), converts the result into dt and hands it to bind_dgv, which binds on the
 * UI thread. Local searching only sets a RowFilter on dt's default view and rebinds. Cell edits
 * are saved through App.DGVCellValueChanged. The isquery flag keeps handlers from saving or
 * filtering while controls are being reset or rebound.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using webapp;

namespace webapp
{
    public partial class TrainingRecordForm : Form
    {
        /// <summary>
        /// The systemset thetype used by every query and insert; the caller sets it before showing
        /// the form.
        /// </summary>
        public string thetype = "";
        /// <summary>
        /// "select" turns double-click into picking a row and closing, and makes bind_dgv preselect
        /// matching rows.
        /// </summary>
        public string action = "";
        /// <summary>
        /// In select mode, rows whose selectcolumname value equals this are selected on bind; after
        /// a pick it holds the chosen value for the caller to read.
        /// </summary>
        public string currentselectid = "";
        public string selectcolumname = "";
        /// <summary>
        /// Appended as is after the selection-state clause when filter builds the RowFilter.
        /// </summary>
        private string filterState;
        /// <summary>
        /// First visible row saved before rebinding, so the scroll position can be restored
        /// afterwards.
        /// </summary>
        private int liushuirow;
        /// <summary>
        /// Key under which column widths and display order are stored and restored.
        /// </summary>
        private string thedgvidname = "TrainingRecordFormdgvidname";
        /// <summary>
        /// Column settings for Training, reloaded on load and after the column settings dialog, and
        /// replaced by App.SetDGVbase on every bind.
        /// </summary>
        private List<ClassProperty> cp;
        /// <summary>
        /// Image value set by the right-click handler and used by the copy and delete image menu
        /// items.
        /// </summary>
        private string currentimg;
        /// <summary>
        /// Table built from datalist; filter works on its DefaultView, and the delete item removes
        /// rows from it.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Key column for deletes and for saving edited cells; right-clicking a cell of this column
        /// opens the delete menu.
        /// </summary>
        private string idName = "sid";
        private string tagtype = "type";
        private string tablename = "systemset";
        private List<Training> datalist;

        private string[] dgvHeader = { "序列", "制单人", "日期", "鸿鑫编号", "鸿鑫名称", "厂家名称", "订单详情", "订单发货计划", "付款状态", "组号", "图片", "单据类型", "发货地", "到达地", "单品运费", "运费方式", "单品状态", "辅助数量", "总体积（m³）", "总重量", "已用时长", "发货时间", "预计到货时间", "备注/调拨备注", "规格", "数量", "单价", "金额", "运输方式", "发货之前运费沟通", "物流名称", "总体积", "历史参考运费", "实际支付预运费", "货拉拉费用", "报销总费用", "运费差额", "费用差说明", "入库编号", "入库图片", "报销状态", "单品运费", "运费占比单价" };

        /// <summary>
        /// One flag shared by all columns, so header double-clicks alternate direction whatever
        /// column is hit: the first sorts descending, the next ascending.
        /// </summary>
        private bool isSortingByDoubleClick = false;
        private CommonContextMenu commonContext = new CommonContextMenu();
        private CommonContextMenu delCommonContext = new CommonContextMenu();
        /// <summary>
        /// True while controls are reset or rebound; filter and the value-changed and display-index
        /// handlers return at once while it is set.
        /// </summary>
        private bool isquery = true;
        /// <summary>
        /// When true, getdata runs the grouped summary query instead of the detail query.
        /// </summary>
        private bool huizong = false;

        /// <summary>
        /// The start date is set one month back, and the end picker keeps its default value.
        /// </summary>
        public TrainingRecordForm()
        {
            InitializeComponent();
            dateTimePicker1.Value = DateTime.Now.AddMonths(-1);
            dgv.MouseDoubleClick += new MouseEventHandler(dataGridView1_MouseDoubleClick);

        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal;
        /// "a'b\c" becomes "a''b\\c", and null returns null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Double-clicking a column header sorts the grid by that column.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hitTestInfo = dgv.HitTest(e.X, e.Y);
                if (hitTestInfo.Type == DataGridViewHitTestType.ColumnHeader)
                {
                    // 根据isSortingByDoubleClick值来选择排序方向
                    if (isSortingByDoubleClick)
                    {
                        dgv.Sort(dgv.Columns[hitTestInfo.ColumnIndex], ListSortDirection.Ascending);
                        isSortingByDoubleClick = false;
                    }
                    else
                    {
                        dgv.Sort(dgv.Columns[hitTestInfo.ColumnIndex], ListSortDirection.Descending);
                        isSortingByDoubleClick = true;
                    }
                }
            }
        }

        /// <summary>
        /// cp is loaded before the worker starts, because bind_dgv passes it to App.SetDGVbase.
        /// </summary>
        private void BaseUserControl_Load(object sender, EventArgs e)
        {
            cp = App.GetDGVbase<Training>();
            Thread th = new Thread(new ThreadStart(getdata));
            th.IsBackground = true;
            th.Start();
            SetMyMenu();
            SetMyDeleteMenu();
        }

        /// <summary>
        /// Builds the image context menu that dgv_MouseClick shows.
        /// </summary>
        private void SetMyMenu()
        {
            List<Events> ev = new List<Events> { };

            App.AddMenu(ev, "复制图片", new EventHandler(toolStripMenuItem_copyImageUrl_Click));
            App.AddMenu(ev, "删除图片", new EventHandler(toolStripMenuItem_DeleteImageUrl_Click));

            App.SetMenu(commonContext, ev);

        }

        private void toolStripMenuItem_copyImageUrl_Click(object sender, EventArgs e)
        {
            App.CopyCellImageUrlValue(dgv, currentimg);
        }

        private void toolStripMenuItem_DeleteImageUrl_Click(object sender, EventArgs e)
        {
            App.DeleteCellImageUrlValue(dgv, currentimg);
        }

        /// <summary>
        /// Builds the delete menu that dgv_MouseDown shows on the id column.
        /// </summary>
        private void SetMyDeleteMenu()
        {
            List<Events> ev = new List<Events> { };
            App.AddMenu(ev, "删除", new EventHandler(toolStripMenuItem_delete_Click));
            App.SetMenu(delCommonContext, ev);

        }

        /// <summary>
        /// Deletes the current row from the database after confirmation, then removes it from the
        /// bound table; any exception, such as no current row, is only logged.
        /// </summary>
        private void toolStripMenuItem_delete_Click(object sender, EventArgs e)
        {
            try
            {

                string sid = dgv.CurrentRow.Cells[idName].Value.ToString();
                bool confirmed = My.Msg("确定删除序列号" + sid + "数据?", "");
                if (confirmed)
                {
                    My.DeleteRow(this.tablename, this.idName, sid);
                    ((DataRowView)dgv.CurrentRow.DataBoundItem).Row.Delete();
                    dgv.Refresh();
                }

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Leaves summary mode and reloads synchronously on the UI thread.
        /// </summary>
        private void btn_query_Click(object sender, EventArgs e)
        {
            huizong = false;
            getdata();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // The new row gets this form's thetype and today's date in thevalue2, so it shows
            // after the reload only if the date range includes today.
            My.Run(" insert into  " + this.tablename + "  (thetype,thevalue2) values('" + SqlEscape(thetype) + "', date(now()))");
            huizong = false;
            getdata();
        }
        /// <summary>
        /// Loads rows for the date range into datalist and dt, then binds them; it is called on
        /// both worker and UI threads. On failure dt keeps its previous value and bind_dgv still
        /// runs.
        /// </summary>
        private void getdata()
        {
            try
            {
                // getdata also runs on worker threads; the controls are reset on the UI thread.
                Invoke(new MethodInvoker(resetSelected));
                // Both bounds are formatted as yyyy-MM-dd and compared with date(thevalue2), so
                // each end day is included.
                string filter = @"select * from systemset where thetype ='" + SqlEscape(thetype) + "' and  date(thevalue2) between '" + dateTimePicker1.Value.ToString("yyyy-MM-dd") + "'and '" + dateTimePicker2.Value.ToString("yyyy-MM-dd") + "'  order by insertdate desc ";
                if (huizong)
                {
                    // Counts this thetype's rows per ssid into thevalue and joins
                    // tiyu_trainingPayRecord rows whose sid equals ssid, taking their keyname and
                    // their thevalue as remark.
                    filter = @"
select b.keyname,count(1) as thevalue,a.ssid ,b.thevalue as remark from systemset a 
left outer join (select * from systemset where thetype ='tiyu_trainingPayRecord'  ) b on a.ssid = b.sid
where a.thetype ='" + SqlEscape(this.thetype) + @"'  and  date(a.thevalue2) between '" + dateTimePicker1.Value.ToString("yyyy-MM-dd") + "'and '" + dateTimePicker2.Value.ToString("yyyy-MM-dd") + @"'
group by a.ssid   ";
                }
                // Summary rows are mapped into the same Training properties, so both queries bind
                // to the same columns.
                datalist = My.Run<List<Training>>(filter);
                dt = My.ToDataTable2<Training>(datalist);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }

            bind_dgv();

        }

        /// <summary>
        /// Clears search text, checkbox, totals, the state button and the tag checks. The tb_key
        /// change fires filter, which returns because isquery is true.
        /// </summary>
        private void resetSelected()
        {

            isquery = true;

            try
            {
                tb_key.Text = string.Empty;
                cb_nordatorno.Checked = false;
                tb_sum.Text = string.Empty;
                tb_count.Text = string.Empty;
                btn_state_fiter.BackColor = Color.White;
                My.ClearCLBselected(clb_gongdan_eventtag);

            }
            catch { }
            isquery = false;

        }

        /// <summary>
        /// Sets isquery so value-changed and display-index events raised while binding and
        /// restoring layout are not saved.
        /// </summary>
        private void bind_dgv()
        {
            isquery = true;

            try
            {
                if (dt == null) return;

                dgv.Invoke(new MethodInvoker(() =>
                {
                    liushuirow = dgv.FirstDisplayedScrollingRowIndex;
                    dgv.DataSource = dt;
                    cp = App.SetDGVbase(dgv, cp);
                    App.SetDGVcolumnWidth(dgv, thedgvidname);
                    App.SetDGVcolumnDisplayIndex(dgv, thedgvidname);
                    dgv.EnableHeadersVisualStyles = false;
                    // In select mode every row whose selectcolumname value equals currentselectid
                    // is highlighted.
                    if (action == "select")
                    {
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {

                            if (dgv.Rows[i].Cells[selectcolumname].Value?.ToString() == this.currentselectid)
                            {
                                dgv.Rows[i].Selected = true;
                            }
                        }
                    }
                    dgv.Refresh();
                }));
                 

                // Scrolls back to the row that was first visible before the rebind.
                My.GoToDgvRow(dgv, liushuirow);

            }
            catch (Exception ex)
            {
               Serilog.Log.Error(ex, " ");
            }
            isquery = false;
        }

        /// <summary>
        /// Builds a RowFilter from the state button and the search box, applies it to dt's view and
        /// rebinds. With the state button on and key "ab" it gives "1 = 1 and (selectstate = '选择')
        /// and (... keyname like '%ab%' or thevalue like '%ab%' ...)".
        /// </summary>
        private void filter()
        {
            try
            {
                if (isquery) return;

                if (dt == null || dt.Rows.Count == 0) return;
                // Commits pending row changes first, so rows deleted through the menu leave the
                // table before filtering.
                dt.AcceptChanges();
                string filterfinal = "";
                // The "1 = 1 " start lets every later clause begin with "and".
                StringBuilder sb = new StringBuilder("1 = 1 ");

                // A yellow back color marks the selection-state filter as on.
                if (btn_state_fiter.BackColor == Color.Yellow)
                {
                    filterfinal = @" and (     selectstate = '选择'     ) ";

                    sb.Append(filterfinal);
                }
                sb.Append(this.filterState);

                if (tb_key.Text.Trim().Length > 0)
                {
                    // Single quotes are doubled so the key can sit inside the quoted literals of
                    // the filter expression, and * % [ ] are bracketed so LIKE matches them as they
                    // are.
                    string key = BaseDataForm.EscapeLikeValue(tb_key.Text.Trim());

                    filterfinal = @" and (  CONVERT(keyname, System.String) like '%" + key + @"%' or thevalue like '%" + key + @"%'  or  CONVERT(ssid, System.String) like '%" + key + @"%'    or  thevalue2 like '%" + key + @"%'   or  thestate like '%" + key + @"%'        ) ";
                    // With the checkbox on, only keyname is searched, matching rows whose keyname
                    // equals or contains the key.
                    if (cb_nordatorno.Checked)
                    {
                        filterfinal = @" and (     keyname = '" + key + @"'   or  keyname like '%" + key + @"%'  ) ";

                    }
                    sb.Append(filterfinal);
                }


                dt.DefaultView.RowFilter = sb.ToString();
                bind_dgv();
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "过滤 ");
            }
        }

        private void tb_key_TextChanged(object sender, EventArgs e)
        {
            filter();
        }

        private void btn_query2_Click(object sender, EventArgs e)
        {
            filter();
        }

        /// <summary>
        /// In select mode a double-click picks the row; otherwise the column name decides which
        /// editor, if any, is opened.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;
                if (e.ColumnIndex < 0) return;

                string columname = dgv.Columns[e.ColumnIndex].Name;
                string cellvalue = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString();
                DataGridViewCell thecell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                DataGridViewRow thedgvr = dgv.Rows[e.RowIndex];
                Type columntype = thecell.Value?.GetType() ?? typeof(object);

                // Image columns open the image and keep the form open; any other cell records the
                // row's selectcolumname value and closes.
                if (this.action == "select")
                {
                    if (columname.StartsWith("theimage"))
                    {

                        App.ImageCellDoubleClick(thedgvr, columname, true);

                        return;
                    }
                    currentselectid = dgv.Rows[e.RowIndex].Cells[this.selectcolumname].Value.ToString();


                    this.Close();

                    return;
                }


                if (columname == "theimage")
                {
                    return;

                }

                if (columname == "theimageruku")
                {

                    App.ImageCellDoubleClick(thedgvr, columname, true);

                    return;
                }


                // Opens the pay-record form as a picker, writes the picked value into keyname and
                // copies the picked row's sid into ssid, the key the summary query joins on.
                if (columname == "keyname")
                {
                  

                    TrainingPayRecordForm trainSelect = new TrainingPayRecordForm();
                    trainSelect.currentselectid = cellvalue;
                    trainSelect.action = "select";
                    trainSelect.thetype = "tiyu_trainingPayRecord";
                    trainSelect.Text = "体育用户管理";
                    trainSelect.selectcolumname = columname;
                    trainSelect.ShowDialog();
                    thecell.Value = trainSelect.currentselectid;

                    thedgvr.Cells["ssid"].Value = trainSelect.thedgvr.Cells["sid"].Value;

                }
                else if (columname == "thevalue")
                {
                    // When the cell ends up as "训练", thevalue2 is set to today's date.
                    My.DgvcSelectAB(thecell, "训练", "");
                    if(thecell.Value.ToString() == "训练")
                    {

                        thedgvr.Cells["thevalue2"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                    }

                }
                else if (columname == "thevalue2")
                {
                    // An empty date cell is filled with today's date without opening the editor.
                    if (string.IsNullOrEmpty(cellvalue))
                    {
                        thecell.Value = DateTime.Now.ToString("yyyy-MM-dd");
                        return;
                    }
                    App.PopEdit(thecell, "string", "", false, false);

                }
                else if (columname == "companytype")
                {
                    thecell.Value = App.PopRadioButtonSelect(columname, cellvalue);
                    return;

                }
                else if (columname == "companytag"
                    || columname == "moretext"
                    )
                {

                    return;

                }
                else
                {
                    // The editor type is the lowercased full name of the value's runtime type,
                    // such as "system.string"; null values give "system.object".
                    App.PopEdit(thecell, columntype.FullName.ToLower(), "", false, false);
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "双击dgv cell ");
            }
        }

        /// <summary>
        /// Image cells are loaded at 100 by 100.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            App.CellLoadImage(sender, e, 100, 100);

        }

        /// <summary>
        /// Recomputes the total and count of the selected cells after each mouse release.
        /// </summary>
        private void dgv_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            Thread th = new Thread(new ThreadStart(CalcSum));
            th.IsBackground = true;
            th.Start();
        }
        /// <summary>
        /// App.DGVcalcCells returns the total at index 0 and the count at index 1.
        /// </summary>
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
                Serilog.Log.Error(ex, " ");
            }
        }

        /// <summary>
        /// Edits are saved to tablename by the row's idName value, except while isquery is set.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isquery) return;
            try
            {
                App.DGVCellValueChanged(sender, e, tablename, idName, false);


            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }

        }



        /// <summary>
        /// Stores a column width the user changed under thedgvidname.
        /// </summary>
        private void dgv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            App.UpdateDGVwidthByuser(thedgvidname, e);

        }

        /// <summary>
        /// Shows the image menu on right-click and stores the clicked image value in currentimg.
        /// </summary>
        private void dgv_MouseClick(object sender, MouseEventArgs e)
        {
            App.DGVimageRightClick(sender, e, commonContext.contextMenuStrip, out currentimg);

        }

        /// <summary>
        /// Right-clicking an id cell makes it current, so the delete item acts on that row. A click
        /// outside any column gives ColumnIndex -1, so the column lookup throws and the exception
        /// is logged.
        /// </summary>
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    DataGridView.HitTestInfo hitTestInfo = dgv.HitTest(e.X, e.Y);
                    string columnname = dgv.Columns[hitTestInfo.ColumnIndex].Name;
                    if (hitTestInfo.Type == DataGridViewHitTestType.Cell)
                    {

                        if (columnname == idName)
                        {
                            dgv.CurrentCell = dgv.Rows[hitTestInfo.RowIndex].Cells[hitTestInfo.ColumnIndex];
                            delCommonContext.contextMenuStrip.Show(dgv, e.Location);
                            return;
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "右键 ");
            }

        }

        /// <summary>
        /// Paints row numbers in the row headers.
        /// </summary>
        private void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            My.SetrowIndex(sender, e, "");
        }

        /// <summary>
        /// Opens tag management for tagtype on the hidden tag list.
        /// </summary>
        private void btn_setTag_Click(object sender, EventArgs e)
        {
            App.SetTags(tagtype, clb_gongdan_eventtag, "标签管理", null);

        }



        /// <summary>
        /// Clearing resets the controls, then filters again, so the view shows all loaded rows.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            resetSelected();
            filter();
        }



        /// <summary>
        /// Toggles the state button's color, then refilters with the new state.
        /// </summary>
        private void btn_state_fiter_Click(object sender, EventArgs e)
        {
            My.SetControlBackColor(sender);
            filter();
        }

        /// <summary>
        /// Clears the selectstate marks and turns the state filter off before refiltering.
        /// </summary>
        private void btn_removeSelect_Click(object sender, EventArgs e)
        {

            My.RemoveSelect(dgv, "selectstate");
            btn_state_fiter.BackColor = Color.White;
            filter();
        }

        private void btn_setorder_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the column settings for Training; if anything changed, cp and the data are
        /// reloaded, the data on a worker thread.
        /// </summary>
        private void btn_classpropertySet_Click(object sender, EventArgs e)
        {
            try
            {
                ClassPropertySetForm cf = new ClassPropertySetForm();
                cf.thetype = typeof(Training).Name;
                cf.ShowDialog();
                if (cf.ischanged)
                {
                    cp = App.GetDGVbase<Training>();

                    Thread th = new Thread(new ThreadStart(getdata));
                    th.IsBackground = true;
                    th.Start();
                }
            }
            catch(Exception ex)
            {
                Serilog.Log.Error(ex, ""); 
            }
        }

        /// <summary>
        /// Stores a user's column reorder, but not the reorders made while binding.
        /// </summary>
        private void dgv_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (isquery) return;
            App.UpdateDgvDisplayIndex(thedgvidname, e);
        }

        /// <summary>
        /// Handling this event keeps DataGridView from showing its default error dialog.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Exports the grid to an xlsx under the data folder of My.fp, named with the current time
        /// down to seconds.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            My.DGVexportExcel(this.dgv, My.fp + @"\data\导出数据" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx", true);


        }

        /// <summary>
        /// Switches to the per-ssid summary query and reloads.
        /// </summary>
        private void btn_huizong_Click(object sender, EventArgs e)
        {
            huizong = true;

            getdata();
        }
    }

}
