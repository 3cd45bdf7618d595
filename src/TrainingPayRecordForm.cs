/*
 * Shows systemset rows of one thetype, within a date range, in an editable grid, and lets the user
 * filter them locally, total selected cells, delete rows and export. getdata builds either a
 * detail query or a summary grouped by keyname (chosen by huizong), loads the result into datalist
 * and dt, and then bind_dgv pushes dt into the grid on the UI thread and applies the stored column
 * settings. filter narrows the loaded dt through its DefaultView.RowFilter without going back to
 * the database, then rebinds. The isquery flag is raised while controls are reset or the grid is
 * rebound, so handlers ignore those programmatic changes. When action is "select", the form works
 * as a picker: matching rows are highlighted, and a double-click records the choice and closes the
 * form.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using RestSharp;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace webapp
{
    public partial class TrainingPayRecordForm : Form
    {
        /// <summary>
        /// Appended as it stands to the RowFilter after the select-state clause; it starts empty,
        /// so it adds nothing unless it is set.
        /// </summary>
        private string filterState = "";
        /// <summary>
        /// Every query filters systemset on this value, and rows added with the add button receive
        /// it.
        /// </summary>
        public string thetype = "";
        /// <summary>
        /// "select" makes the form a picker; any other value makes double-click open editors for
        /// the cell.
        /// </summary>
        public string action = "";
        /// <summary>
        /// In select mode, this is both the input (rows whose selectcolumname cell matches it are
        /// highlighted) and the output (the value taken from the double-clicked row).
        /// </summary>
        public string currentselectid = "";
        /// <summary>
        /// 关联的从datagridview中选取的行
        /// </summary>
        public DataGridViewRow thedgvr = null;
        /// <summary>
        /// Name of the column whose value is compared with, and returned in, currentselectid in
        /// select mode.
        /// </summary>
        public string selectcolumname = "";

        /// <summary>
        /// Key under which App stores and restores this grid's column widths and display order.
        /// </summary>
        private string thedgvidname = "TrainingpayRecordFormdgvidname";
        /// <summary>
        /// Key column used to delete rows, to save cell edits and to decide where the right-click
        /// delete menu appears.
        /// </summary>
        private string idName = "sid";
        private string tagtype = "type";
        /// <summary>
        /// Target of the insert, the delete and the cell updates; the select queries in getdata
        /// name systemset directly.
        /// </summary>
        private string tablename = "systemset";
        /// <summary>
        /// First visible row saved before rebinding and scrolled back to afterwards, so a reload
        /// keeps the user's place.
        /// </summary>
        private int liushuirow = 0;

        /// <summary>
        /// Column metadata for TrainingPay; bind_dgv passes it to App.SetDGVbase and keeps the list
        /// that comes back.
        /// </summary>
        private List<ClassProperty> cp = new List<ClassProperty>();

        CommonContextMenu commonContext = new CommonContextMenu();
        CommonContextMenu delCommonContext = new CommonContextMenu();
     
        /// <summary>
        /// Filled by dgv_MouseClick through an out parameter and read by the copy and delete image
        /// menu items.
        /// </summary>
        string currentimg = "";

        DataTable dt;

        List<TrainingPay> datalist;

        string[] dgvHeader = {
               "序列", "制单人", "日期", "华诚编号", "华诚名称", "厂家名称", "订单详情", "订单发货计划", "付款状态", "组号", "图片", "单据类型", "发货地", "到达地", "单品运费", "运费方式", "单品状态", "辅助数量", "总体积（m³）", "总重量", "已用时长", "发货时间", "预计到货时间", "备注/调拨备注", "规格", "数量", "单价", "金额", "运输方式", "发货之前运费沟通", "物流名称", "总体积", "历史参考运费", "实际支付预运费", "货拉拉费用", "报销总费用", "运费差额", "费用差说明", "入库编号", "入库图片", "报销状态", "单品运费", "运费占比单价"
            };

        public TrainingPayRecordForm()
        {
            InitializeComponent();
            // The range defaults to the last month; dateTimePicker2 keeps its own default value.
            dateTimePicker1.Value = DateTime.Now.AddMonths(-1);
            //双击dgv表头进行排序
            this.dgv.MouseDoubleClick += new MouseEventHandler(dataGridView1_MouseDoubleClick);

        }
        /// <summary>
        ///  双击dgv表头进行排序
        /// </summary>
        bool isSortingByDoubleClick = false;
        /// <summary>
        /// The direction flag is shared by all columns and flips on each header double-click: the
        /// first gives descending, the next ascending, and so on, even if the second one is on
        /// another column.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DataGridView.HitTestInfo hitTest = this.dgv.HitTest(e.X, e.Y);
                if (hitTest.Type == DataGridViewHitTestType.ColumnHeader)
                {
                    if (isSortingByDoubleClick)
                    {
                        this.dgv.Sort(
                                this.dgv.Columns[hitTest.ColumnIndex],
                                 System.ComponentModel.ListSortDirection.Ascending);
                        isSortingByDoubleClick = false;
                    }
                    else
                    {
                        this.dgv.Sort(
                                this.dgv.Columns[hitTest.ColumnIndex],
                                System.ComponentModel.ListSortDirection.Descending);
                        isSortingByDoubleClick = true;
                    }
                }
            }
        }
        /// <summary>
        /// cp is loaded before the fetch because bind_dgv hands it to App.SetDGVbase; the fetch
        /// runs on a background thread while the menus are built.
        /// </summary>
        private void BaseUserControl_Load(object sender, EventArgs e)
        {
            //dgv表头名称转换
            cp = App.GetDGVbase<TrainingPay>();
            //dgv初始化             
            Thread th = new Thread(getdata);
            th.IsBackground = true;
            th.Start();
        

            SetMyMenu();
            SetMyDeleteMenu();
        
        }

        #region DGV右键菜单

        private void SetMyMenu()
        {
            List<Events> mylist = new List<Events>();
            App.AddMenu(mylist, "复制图片", toolStripMenuItem_copyImageUrl_Click);
            App.AddMenu(mylist, "删除图片", toolStripMenuItem_DeleteImageUrl_Click);
            App.SetMenu(commonContext, mylist);
        }
        private void toolStripMenuItem_copyImageUrl_Click(object sender, EventArgs e)
        {
            //赋值图片路径到预览界面路径    
            App.CopyCellImageUrlValue(this.dgv, currentimg);
        }

        private void toolStripMenuItem_DeleteImageUrl_Click(object sender, EventArgs e)
        {
            //删除图片字段内容        
            App.DeleteCellImageUrlValue(this.dgv, currentimg);
        }
   
        /// <summary>
        ///  删除左菜单
        /// </summary>
        private void SetMyDeleteMenu()
        {
            List<Events> mylist = new List<Events>();
            App.AddMenu(mylist, "删除", toolStripMenuItem_delete_Click);
            App.SetMenu(delCommonContext, mylist);
        }
        private void toolStripMenuItem_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // dgv_MouseDown makes the right-clicked id cell current before it opens this menu,
                // so CurrentRow is the clicked row.
                string keyId = this.dgv.CurrentRow.Cells[idName].Value.ToString();
                if (My.Msg("确定删除序列号" + keyId + "数据?", ""))
                {
                    // The database row goes first, then the bound DataRow is marked deleted so
                    // that the grid drops it without a requery.
                    My.DeleteRow(tablename, idName, keyId);
                    ((DataRowView)this.dgv.CurrentRow.DataBoundItem).Row.Delete();
                    this.dgv.Refresh();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, " ");
            }
        }
        #endregion DGV右键菜单

        /// <summary>
        /// True while resetSelected or bind_dgv runs; filter, dgv_CellValueChanged and
        /// dgv_ColumnDisplayIndexChanged return at once while it is set.
        /// </summary>
        bool isquery = true;
        /// <summary>
        /// Chooses the grouped summary query in getdata; the background reload after column
        /// settings change keeps whatever mode was last used.
        /// </summary>
        bool huizong = false;

        private void btn_query_Click(object sender, EventArgs e)
        {
            huizong = false;
            getdata();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // Only thetype is given; the reload shows the new row only if its insertdate falls
            // inside the picked date range.
            My.Run(" insert into  " + tablename + "  (thetype) values('" + thetype + "')");
            huizong = false;
            getdata();
        }

        /// <summary>
        /// Runs on the UI thread from the buttons and on a worker thread from Load and the column
        /// settings dialog, so every control change goes through Invoke.
        /// </summary>
        private void getdata()
        {
            try
            {
                // getdata also runs on worker threads; the controls are reset on the UI thread.
                this.Invoke(new MethodInvoker(resetSelected));
                // date(insertdate) drops the time of day, so both the start day and the end day
                // are included in full.
                string sql = "select * from systemset where thetype ='" + thetype + "' and  date(insertdate) between '" + dateTimePicker1.Value.ToString("yyyy-MM-dd") + "'and '"
                    + dateTimePicker2.Value.ToString("yyyy-MM-dd") + "'  order by insertdate desc ";
                if (huizong)
                {
                    // Summary rows carry only keyname and the two sums; any other TrainingPay
                    // column has nothing from the query.
                    sql = "select keyname,sum(thevalue) as thevalue,sum(thevalue2) as thevalue2 from systemset where thetype ='" + thetype + "'  and  date(insertdate) between '" + dateTimePicker1.Value.ToString("yyyy-MM-dd") + "'and '"
                        + dateTimePicker2.Value.ToString("yyyy-MM-dd") + "' group by keyname   ";
                }

                // If the query throws, dt keeps the previous result, and bind_dgv below rebinds
                // that.
                datalist = My.Run<List<TrainingPay>>(sql);
                dt = My.ToDataTable2<TrainingPay>(datalist);

            }
            catch (Exception ex)
            {
                Log.Error(ex, " ");
            }

            bind_dgv();
        }

        /// <summary>
        /// Clears the search box, the totals and the select-state highlight; isquery is held so
        /// that the TextChanged raised by clearing tb_key does not start a filter.
        /// </summary>
        private void resetSelected()
        {
            isquery = true;

            try
            {
                //清除查询条件
                tb_key.Text = string.Empty;
                cb_nordatorno.Checked = false;

                tb_sum.Text = string.Empty;
                tb_count.Text = string.Empty;

                btn_state_fiter.BackColor = Color.White;
                My.ClearCLBselected(this.clb_gongdan_eventtag);

            }
            catch (Exception)
            {


            }
            isquery = false;

        }

        /// <summary>
        /// The grid work is sent to the grid's thread with Invoke, so this can be called from
        /// either getdata path or from filter.
        /// </summary>
        private void bind_dgv()
        {
            isquery = true;
            try
            {
                if (dt == null) return;
                this.dgv.Invoke(new MethodInvoker(delegate ()
                {
                    // Taken before DataSource is replaced, because rebinding moves the scroll
                    // position; it is restored after the Invoke.
                    liushuirow = this.dgv.FirstDisplayedScrollingRowIndex;
                    this.dgv.DataSource = dt;
                    cp = App.SetDGVbase(this.dgv, cp);
                    App.SetDGVcolumnWidth(this.dgv, thedgvidname);
                    App.SetDGVcolumnDisplayIndex(this.dgv, thedgvidname);
                    this.dgv.EnableHeadersVisualStyles = false;
                    My.CalcSum(this.dgv, "thevalue", true);
                    My.CalcSum(this.dgv, "thevalue2", true);
                    // Every row whose selectcolumname cell, compared as a string, equals
                    // currentselectid is selected; a null cell never matches a non-empty id.
                    if (this.action == "select")
                    {
                        for (int i = 0; i < this.dgv.Rows.Count; i++)
                        {
                            if (this.dgv.Rows[i].Cells[selectcolumname].Value?.ToString() == this.currentselectid)
                            {
                                this.dgv.Rows[i].Selected = true;
                            }
                        }
                    }
                    this.dgv.Refresh();
                }
                ));
                My.GoToDgvRow(this.dgv, liushuirow);

            }
            catch (Exception ex)
            {
                Log.Error(ex, " ");

            }
            isquery = false;
        }

        /// <summary>
        /// Filters only the rows already loaded into dt; it does nothing while binding is in
        /// progress or when dt is null or empty.
        /// </summary>
        private void filter()
        {

            try
            {
                if (isquery) return;
                if (dt == null || dt.Rows.Count == 0) return;

                // Commits pending row changes first, so rows deleted through the menu are gone
                // from the view the filter is applied to.
                dt.AcceptChanges();
                string rwstr = "";
                // The "1 = 1" start lets every optional clause begin with " and" whatever is
                // selected.
                StringBuilder filterstr = new StringBuilder("1 = 1 ");

                // The button's yellow color is the only record that the select-state filter is on.
                if (this.btn_state_fiter.BackColor == Color.Yellow)
                {
                    rwstr = " and (     selectstate = '选择'     ) ";
                    filterstr.Append(rwstr);
                }

                filterstr.Append(this.filterState);

                if (tb_key.Text.Trim().Length > 0)
                {
                    // Doubling single quotes keeps the search text a valid string literal inside
                    // the RowFilter expression, and bracketing * % [ ] makes LIKE match them as
                    // they are.
                    string keystr = BaseDataForm.EscapeLikeValue(tb_key.Text.Trim());
                    // keyname and ssid are converted to strings so that LIKE can run on them;
                    // searching "ab" keeps rows where any listed column contains "ab".
                    rwstr = " and (  CONVERT(keyname, System.String) like '%" + keystr + "%' or thevalue like '%" + keystr + "%'  or  CONVERT(ssid, System.String) like '%" + keystr + "%'    or  thevalue2 like '%" + keystr + "%'   or  thestate like '%" + keystr + "%'        ) ";
                    // With the 编号 box checked, the search applies to keyname alone.
                    if (cb_nordatorno.Checked)
                    {
                        rwstr = " and (     keyname = '" + keystr + "'   or  keyname like '%" + keystr + "%'  ) ";
                    }
                    filterstr.Append(rwstr);
                }

                dt.DefaultView.RowFilter = filterstr.ToString();
                // Rebinding updates the column sums and the select-mode highlight for the filtered
                // view.
                bind_dgv();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "过滤 ");
            }
        }

        #region 查询数据过滤

        /// <summary>
        /// Each keystroke refilters; while resetSelected clears the box, isquery stops this.
        /// </summary>
        private void tb_key_TextChanged(object sender, EventArgs e)
        {
            filter();
        }

        #endregion

        private void btn_query2_Click(object sender, EventArgs e)
        {
            filter();

        }


        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Double-clicks on a header or on the row-header column give negative indices and
                // are ignored.
                if (e.RowIndex < 0) return;
                if (e.ColumnIndex < 0) return;

                //sender 发送的单元格
                string columnName = this.dgv.Columns[e.ColumnIndex].Name;
                string columnvalue = this.dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString();

                DataGridViewCell clickedcell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                DataGridViewRow clickedrow = dgv.Rows[e.RowIndex];
                // The fallback editor is chosen from the runtime type of the cell value, for
                // example an Int32 cell gives "system.int32"; a null cell falls back to object.
                Type columntype = clickedcell.Value?.GetType() ?? typeof(object);

                

                // action
                if (this.action == "select")
                {
                    // In select mode, image columns still open the image view instead of choosing
                    // the row.
                    if (columnName.StartsWith("theimage"))
                    {
                        App.ImageCellDoubleClick(clickedrow, columnName);
                        return;
                    }
                    //现在是单选，其实可以多选
                    //加入选择的数据
                    this.currentselectid = this.dgv.Rows[e.RowIndex].Cells[selectcolumname].Value.ToString();
                    //没用多选，需要吧行传递过去
                    this.thedgvr = clickedrow;
                    // After Close, the caller can read currentselectid and thedgvr.
                    this.Close();
                }
                else
                {
                    //列出对应的窗体
                    if (columnName == "theimage")
                    {

                    }
                    else if (columnName == "theimageruku")
                    {
                        App.ImageCellDoubleClick(clickedrow, columnName);
                        return;
                    }
                    else if (columnName == "keyname")
                    {
                        //下单人			
                        BaseDataForm bdf = new BaseDataForm();
                        bdf.currentselectid = columnvalue;
                        bdf.action = "select";
                        bdf.thetype = "tiyuuser";
                        bdf.Text = "体育用户管理";
                        bdf.selectcolumname = columnName;
                        //选择下单人
                        bdf.ShowDialog();
                        clickedcell.Value = bdf.currentselectid;
                    }
                    else if (columnName == "thevalue")
                    {
                        App.PopEdit(clickedcell, "double");
                    }
                    else if (columnName == "thevalue2")
                    {
                        App.PopEdit(clickedcell, "double");
                    }
                    else if (columnName == "thestate")
                    {
                        // thestate is set through a choice of exactly these two values.
                        My.DgvcSelectAB(clickedcell, "进行中", "完结");
                    }
                    else if (columnName == "companytag")
                    {

                    }
                    else if (columnName == "moretext")
                    {
                    }
                    else
                    {
                        App.PopEdit(clickedcell, columntype.FullName.ToLower());
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc, "双击dgv cell ");
            }
        }

        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Image cells are handled by App.CellLoadImage, with 100 and 100 passed as the size.
            App.CellLoadImage(sender, e, 100, 100);

        }

        /// <summary>
        /// 当光标点击一个单元格时，计算dgv数据和
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {

            // The thread only hands the work back to the UI thread through Invoke, so the totals
            // are computed after this mouse event returns.
            Thread th = new Thread(CalcSum);
            th.IsBackground = true;
            th.Start();
        }

        private void CalcSum()
        {
            try
            {
                // The selected cells are read and the totals shown on the UI thread.
                this.dgv.Invoke(new MethodInvoker(delegate ()
                {
                    // DGVcalcCells returns the sum at index 0 and the count at index 1 for the
                    // selected cells.
                    string[] sumcount = App.DGVcalcCells(this.dgv);
                    this.tb_sum.Text = sumcount[0];
                    this.tb_count.Text = sumcount[1];
                }));
            }
            catch (Exception ex)
            {
                Log.Error(ex, " ");
            }

        }


        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Values set by binding are skipped; only later edits go to App.DGVCellValueChanged,
            // with tablename and idName as the row key.
            if (this.isquery) return;

            //修改编辑的bgv数据字段
            try
            {
                App.DGVCellValueChanged(sender, e, this.tablename, this.idName);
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
            // Also records the right-clicked image value in currentimg for the image menu items.
            App.DGVimageRightClick(sender, e, commonContext.contextMenuStrip, out currentimg);
        }

        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    System.Windows.Forms.DataGridView.HitTestInfo hitTest = this.dgv.HitTest(e.X, e.Y);
                    string columnName = this.dgv.Columns[hitTest.ColumnIndex].Name;
                    if (hitTest.Type == DataGridViewHitTestType.Cell)
                    {
                        // The delete menu appears only for a right-click on a cell of the id
                        // column.
                        if (columnName == this.idName)
                        {
                            this.dgv.CurrentCell = this.dgv.Rows[hitTest.RowIndex].Cells[hitTest.ColumnIndex];
                            delCommonContext.contextMenuStrip.Show(this.dgv, e.Location);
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
            // Paints the row number in the row header.
            My.SetrowIndex(sender, e);
        }

        /// <summary>
        /// 标签分配
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_setTag_Click(object sender, EventArgs e)
        {
            App.SetTags(tagtype, clb_gongdan_eventtag);
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            // resetSelected leaves isquery false, so the filter that follows runs with an empty
            // search and the select-state filter off.
            resetSelected();
            filter();
        }

        /// <summary>
        /// 设置当前背景颜色，并设置全局变量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_state_fiter_Click(object sender, EventArgs e)
        {
            My.SetControlBackColor(sender);
            filter();

        }

        /// <summary>
        /// Clears the selectstate marks in the grid, turns the select-state filter off and
        /// refilters.
        /// </summary>
        private void btn_removeSelect_Click(object sender, EventArgs e)
        {
            My.RemoveSelect(this.dgv, "selectstate");
            this.btn_state_fiter.BackColor = Color.White;
            filter();
        }


        private void btn_setorder_Click(object sender, EventArgs e)
        {
        }



        private void btn_classpropertySet_Click(object sender, EventArgs e)
        {
            try
            {
                ClassPropertySetForm cpsf = new ClassPropertySetForm();
                cpsf.thetype = (typeof(TrainingPay)).Name;
                cpsf.ShowDialog();
                // Reloads only if the dialog reports a change; cp is refreshed first so that
                // bind_dgv applies the new column settings.
                if (cpsf.ischanged)
                {
                    cp = App.GetDGVbase<TrainingPay>();
                    Thread th = new Thread(getdata);
                    th.IsBackground = true;
                    th.Start();
                    

                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
            }

        }
        /// <summary>
        /// 字段显示顺序改变
        ///   调整显示是顺序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {

            // Display index changes raised while bind_dgv applies the stored order are not saved
            // back; only user drags are.
            if (isquery) return;
            App.UpdateDgvDisplayIndex(this.thedgvidname, e);
        }
        /// <summary>
        /// 表格错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            // The file goes into the data folder under My.fp, with a name stamped to the second,
            // so exports made in different seconds do not overwrite each other.
            My.DGVexportExcel(this.dgv, My.fp + @"\data\" + "导出数据" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx");
        }

        private void btn_huizong_Click(object sender, EventArgs e)
        {
            // Summary mode stays on until the query or add button turns it off.
            huizong = true;
            getdata();
        }
    }
}
