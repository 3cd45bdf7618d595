/*
 * Drives the three list screens through the Ui helpers the way a user would, and checks both the
 * grid and the systemset rows read back through My. Each test takes a fresh thetype from Key, so
 * the rows it inserts and reads are its own. Open builds the screen for a key, shows it and waits
 * for the grid to be bound. A dialog a screen opens is answered by a handler registered with
 * Ui.OnDialog before the click or double click that opens it, because the modal dialog blocks
 * until the handler's timer answers it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using webapp;
using Xunit;

namespace webapp.Tests
{
    /// <summary>
    /// The three screens, opened and used as a user would, against MariaDB.
    /// </summary>
    public class ScreensTests : IDisposable
    {
        /// <summary>
        /// Each key is matched in Open to a form type: "user", "pay", and anything else becomes the
        /// training screen.
        /// </summary>
        public static IEnumerable<object[]> Screens => new[] { new object[] { "user" }, new object[] { "pay" }, new object[] { "training" } };

        /// <summary>Controls touched off the UI thread throw, as they do under a debugger.</summary>
        public ScreensTests() { Ui.Start(); Control.CheckForIllegalCrossThreadCalls = true; }

        /// <summary>
        /// xUnit builds one instance per test, so each test sets the flag in the constructor and
        /// clears it here.
        /// </summary>
        public void Dispose() => Control.CheckForIllegalCrossThreadCalls = false;

        /// <summary>
        /// "t" plus the first 10 hex digits of a new GUID, 11 characters in all, so each call names
        /// a type no other row uses.
        /// </summary>
        static string Key() => "t" + Guid.NewGuid().ToString("N").Substring(0, 10);

        static Form Open(string screen, string thetype)
        {
            // Start has an empty body; calling it makes sure Ui's static constructor has run Init
            // before any form is built.
            Ui.Start();
            // The cast on the middle branch gives the conditional the common type Form; any screen
            // value other than "user" or "pay" opens TrainingRecordForm.
            Form f = screen == "user" ? new BaseDataForm { thetype = thetype }
                : screen == "pay" ? (Form)new TrainingPayRecordForm { thetype = thetype }
                : new TrainingRecordForm { thetype = thetype };
            Ui.Show(f);
            // Waits up to the 10-second default for binding; the result is ignored, so a slow load
            // fails on a later assert instead of here.
            Ui.Pump(() => Grid(f).DataSource != null);
            return f;
        }

        /// <summary>
        /// Reads the form's private field named dgv by reflection.
        /// </summary>
        static DataGridView Grid(Form f) => Ui.Get<DataGridView>(f, "dgv");

        /// <summary>A row the screen lists: today's date in the training screen's range.</summary>
        static void Insert(string thetype, string keyname, string thevalue)
        {
            // thevalue2 uses the same yyyy-MM-dd text the training test compares cells against.
            My.AddRow("systemset", new { thetype, keyname, thevalue, thevalue2 = DateTime.Now.ToString("yyyy-MM-dd") });
        }

        /// <summary>
        /// The stored rows for a type, which the tests compare with what the grid shows.
        /// </summary>
        static List<SystemSet> Rows(string thetype) => My.GetRow<List<SystemSet>>("systemset", "thetype", thetype);

        /// <summary>
        /// Index of the first row whose cell text equals value. A null cell never matches, and
        /// First throws when no row matches, so a missing row fails the test.
        /// </summary>
        static int Row(DataGridView dgv, string column, string value) =>
            dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value?.ToString() == value).Index;

        /// <summary>
        /// Pump with a condition that is never true is a fixed 300 ms wait for the query to finish.
        /// </summary>
        static void Reload(Form f) { Ui.Click(f, "btn_query"); Ui.Pump(() => false, 300); }

        static void Edit(DataGridView dgv, string column, int row, string text)
        {
            // Registered before the double click, which opens EditForm modally and returns only
            // after the handler has typed the text and pressed OK.
            Ui.OnDialog<EditForm>(e => { Ui.Get<TextBox>(e, "tb_content").Text = text; Ui.Click(e, "btn_ok"); });
            Ui.DoubleClickCell(dgv, column, row);
        }

        [Fact]
        public void Main_window_opens_the_three_screens()
        {
            Ui.Start();
            var main = Ui.Show(new MainForm());
            Ui.Click(main, "btn_user");
            Ui.Click(main, "btn_pay");
            Ui.Click(main, "btn_training");
            // A snapshot after the three clicks. Last takes the most recently opened form of each
            // type.
            var open = Application.OpenForms.Cast<Form>().ToList();
            Assert.Equal("tiyuuser", open.OfType<BaseDataForm>().Last().thetype);
            Assert.Equal("tiyu_trainingPayRecord", open.OfType<TrainingPayRecordForm>().Last().thetype);
            Assert.Equal("tiyu_trainingRecord", open.OfType<TrainingRecordForm>().Last().thetype);
            // Closes every open form, including the main window.
            foreach (var f in open) f.Close();
        }

        [Theory, MemberData(nameof(Screens))]
        public void Add_edit_and_delete_rows(string screen)
        {
            var thetype = Key();
            var f = Open(screen, thetype);
            var dgv = Grid(f);
            Ui.Click(f, "btn_add");
            Ui.Click(f, "btn_add");
            // Each add puts one row in the grid, so two clicks must give two rows.
            Assert.True(Ui.Pump(() => dgv.Rows.Count == 2));

            Edit(dgv, "remark", 0, "备注一");
            // The edit is checked in the store, not just in the grid.
            Assert.Contains(Rows(thetype), r => r.remark == "备注一");

            // The sid cell of row 0. The right click lands 2 px inside its top-left corner so the
            // hit test finds that cell.
            var cell = dgv.GetCellDisplayRectangle(dgv.Columns["sid"].Index, 0, false);
            // OnMouseDown is protected, so it is called by reflection with a right-button event.
            // This is what makes the screen's delete menu act on the row.
            Ui.Invoke(dgv, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0));
            var menu = Ui.Get<CommonContextMenu>(f, "delCommonContext").contextMenuStrip;
            // Registered before 删除 is clicked, because the confirmation is modal.
            Ui.AnswerYes();
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "删除").PerformClick();
            // After the delete, the grid's sid column must equal the stored sids, in the same
            // order.
            Assert.Equal(Rows(thetype).Select(r => r.sid.ToString()), dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["sid"].Value.ToString()));
            f.Close();
        }

        [Theory, MemberData(nameof(Screens))]
        public void Search_marks_sum_export_and_sort(string screen)
        {
            var thetype = Key();
            // Two rows whose thevalue totals 2 + 3.5 = 5.5, used later by the sum check.
            Insert(thetype, "甲", "2");
            Insert(thetype, "乙", "3.5");
            var f = Open(screen, thetype);
            var dgv = Grid(f);
            Assert.True(Ui.Pump(() => dgv.Rows.Count == 2));

            Ui.Get<TextBox>(f, "tb_key").Text = "甲";
            // Typing into tb_key filters at once, with no button click.
            Assert.Equal(1, dgv.Rows.Count);
            Ui.Get<CheckBox>(f, "cb_nordatorno").Checked = true;
            Ui.Get<TextBox>(f, "tb_key").Text = "乙";
            // With cb_nordatorno checked, typing 乙 must still bring the 乙 row first.
            Assert.Equal("乙", dgv.Rows[0].Cells["keyname"].Value);
            Ui.Click(f, "btn_clear");
            Assert.Equal(2, dgv.Rows.Count);

            // The user screen toggles the mark with a double click; the other screens take the
            // mark as text through EditForm.
            if (screen == "user") Ui.DoubleClickCell(dgv, "selectstate", 0);
            else Edit(dgv, "selectstate", 0, "选择");
            Ui.Click(f, "btn_state_fiter");
            Assert.Equal(1, dgv.Rows.Count);
            Ui.Click(f, "btn_removeSelect");
            Assert.Equal(2, dgv.Rows.Count);
            // After btn_removeSelect no row may keep a mark; a null cell counts as empty.
            Assert.All(dgv.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("", r.Cells["selectstate"].Value?.ToString() ?? ""));

            dgv.ClearSelection();
            dgv.Rows[0].Cells["thevalue"].Selected = true;
            // One event object serves both mouse-ups. The screen sums the cells that are selected,
            // not the cell named in the event.
            var mouseup = new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Ui.Invoke(dgv, "OnCellMouseUp", mouseup);
            Assert.True(Ui.Pump(() => Ui.Get<TextBox>(f, "tb_sum").Text == dgv.Rows[0].Cells["thevalue"].Value.ToString()));
            dgv.Rows[1].Cells["thevalue"].Selected = true;
            dgv.Rows[1].Cells["keyname"].Selected = true;
            Ui.Invoke(dgv, "OnCellMouseUp", mouseup);
            // Three cells are selected: 2 and 3.5 sum to 5.5, but the count is "2", so the keyname
            // cell adds nothing to either.
            Assert.True(Ui.Pump(() => Ui.Get<TextBox>(f, "tb_sum").Text == "5.5"));
            Assert.Equal("2", Ui.Get<TextBox>(f, "tb_count").Text);

            // A second earlier than now, so a file written within the same second still counts as
            // new.
            var before = DateTime.Now.AddSeconds(-1);
            Ui.Click(f, "btn_export");
            // The newest xlsx under My.fp\data is taken as the export's output.
            var file = new DirectoryInfo(Path.Combine(My.fp, "data")).GetFiles("*.xlsx").OrderBy(x => x.LastWriteTime).Last();
            Assert.True(file.LastWriteTime >= before && file.Length > 0);

            // Row index -1 gives the header rectangle of the keyname column.
            var header = dgv.GetCellDisplayRectangle(dgv.Columns["keyname"].Index, -1, false);
            // The first header double click sorts 甲 first and the second reverses it, so repeated
            // double clicks flip the direction.
            Ui.Invoke(dgv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, header.X + 2, header.Y + 2, 0));
            Assert.Equal("甲", dgv.Rows[0].Cells["keyname"].Value);
            Ui.Invoke(dgv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, header.X + 2, header.Y + 2, 0));
            Assert.Equal("乙", dgv.Rows[0].Cells["keyname"].Value);
            f.Close();
        }

        [Fact]
        public void Column_settings_rename_and_hide_a_column()
        {
            var f = Open("user", Key());
            // Renames modifydate's caption and toggles isdisplay for id in the settings dialog,
            // then closes it. The main screen must then apply both.
            Ui.OnDialog<ClassPropertySetForm>(c =>
            {
                var grid = Ui.Get<DataGridView>(c, "dgv");
                Ui.Pump(() => grid.Rows.Count > 0);
                grid.Rows[Row(grid, "columnname", "modifydate")].Cells["columncname"].Value = "修改时间";
                Ui.DoubleClickCell(grid, "isdisplay", Row(grid, "columnname", "id"));
                c.Close();
            });
            // A key and the checkbox are set beforehand so the test can check that closing the
            // settings resets them.
            Ui.Get<TextBox>(f, "tb_key").Text = "甲";
            Ui.Get<CheckBox>(f, "cb_nordatorno").Checked = true;
            Ui.Click(f, "btn_classpropertySet");
            var dgv = Grid(f);
            // The classproperty rows for SystemSet are shared by every screen, so the finally
            // block restores the caption and the visibility even when an assert fails.
            try
            {
                Assert.True(Ui.Pump(() => dgv.Columns["modifydate"].HeaderText == "修改时间" && !dgv.Columns["id"].Visible));
                Assert.True(Ui.Pump(() => Ui.Get<TextBox>(f, "tb_key").Text == "" && !Ui.Get<CheckBox>(f, "cb_nordatorno").Checked));
            }
            finally
            {
                My.Run("update classproperty set columncname='modifydate' where classname='SystemSet' and columnname='modifydate'");
                My.Run("update classproperty set isdisplay='显示' where classname='SystemSet' and columnname='id'");
                f.Close();
            }
        }

        [Fact]
        public void Payments_numbers_state_picker_summary_and_totals()
        {
            var thetype = Key();
            var member = "学员" + thetype;
            // The member is stored as a tiyuuser row so the person picker (a BaseDataForm) lists
            // it.
            My.AddRow("systemset", new { thetype = "tiyuuser", keyname = member });
            Insert(thetype, member, "100");
            Insert(thetype, "旧名", "50");
            var f = Open("pay", thetype);
            var dgv = Grid(f);
            Assert.True(Ui.Pump(() => dgv.Rows.Count == 2));
            // The thevalue header ends with the column total: 100 + 50 = 150.
            Assert.EndsWith("(150)", dgv.Columns["thevalue"].HeaderText);

            string tip = null;
            // "abc" is rejected with a tip while the dialog stays open, so the same dialog then
            // takes "30".
            Ui.OnDialog<EditForm>(e =>
            {
                Ui.Get<TextBox>(e, "tb_content").Text = "abc";
                Ui.Click(e, "btn_ok");
                tip = Ui.Get<Label>(e, "lb_tip").Text;
                Ui.Get<TextBox>(e, "tb_content").Text = "30";
                Ui.Click(e, "btn_ok");
            });
            Ui.DoubleClickCell(dgv, "thevalue2", 0);
            Assert.Equal("请输入数字", tip);
            Assert.Contains(Rows(thetype), r => r.thevalue2 == "30");

            // Double clicks on thestate step it from 进行中 to 完结.
            Ui.DoubleClickCell(dgv, "thestate", 0);
            Assert.Equal("进行中", dgv.Rows[0].Cells["thestate"].Value);
            Ui.DoubleClickCell(dgv, "thestate", 0);
            Assert.Equal("完结", dgv.Rows[0].Cells["thestate"].Value);

            // The picker opens from a double click on the 旧名 row's keyname. Choosing the member
            // there renames that row, so both rows then carry the member.
            Ui.OnDialog<BaseDataForm>(p =>
            {
                var grid = Ui.Get<DataGridView>(p, "dgv");
                Ui.Pump(() => grid.Rows.Count > 0);
                Ui.DoubleClickCell(grid, "keyname", Row(grid, "keyname", member));
            });
            Ui.DoubleClickCell(dgv, "keyname", Row(dgv, "keyname", "旧名"));
            Assert.Equal(2, Rows(thetype).Count(r => r.keyname == member));

            Ui.Click(f, "btn_huizong");
            // btn_huizong groups rows by keyname. With both rows renamed this leaves one row of
            // 100 + 50 = 150.
            Assert.True(Ui.Pump(() => dgv.Rows.Count == 1));
            Assert.Equal("150", dgv.Rows[0].Cells["thevalue"].Value);
            f.Close();
        }

        [Fact]
        public void Training_picker_links_payment_toggles_dates_and_summary()
        {
            var thetype = Key();
            var member = "学员" + thetype;
            // A payment record for the member; its thevalue 十次卡 shows up later in the summary's
            // remark.
            My.AddRow("systemset", new { thetype = "tiyu_trainingPayRecord", keyname = member, thevalue = "十次卡" });
            var paysid = My.GetRow<List<SystemSet>>("systemset", "keyname", member).Single().sid;
            var f = Open("training", thetype);
            var dgv = Grid(f);
            Ui.Click(f, "btn_add");
            Ui.Click(f, "btn_add");
            Assert.True(Ui.Pump(() => dgv.Rows.Count == 2));

            // For each training row the payment picker is answered by double-clicking the member.
            // The row then takes the member's name and the payment's sid as ssid.
            for (int i = 0; i < 2; i++)
            {
                Ui.OnDialog<TrainingPayRecordForm>(p =>
                {
                    var grid = Ui.Get<DataGridView>(p, "dgv");
                    Ui.Pump(() => grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells["keyname"].Value?.ToString() == member));
                    Ui.DoubleClickCell(grid, "keyname", Row(grid, "keyname", member));
                });
                Ui.DoubleClickCell(dgv, "keyname", i);
            }
            Assert.All(Rows(thetype), r => Assert.Equal(member + paysid, r.keyname + r.ssid));

            // A double click on thevalue marks the row 训练 and stamps today in thevalue2. After the
            // filter is cleared, a second double click empties the mark.
            Ui.DoubleClickCell(dgv, "thevalue", 0);
            Assert.Equal("训练", dgv.Rows[0].Cells["thevalue"].Value);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), dgv.Rows[0].Cells["thevalue2"].Value);
            Ui.Get<TextBox>(f, "tb_key").Text = "训练";
            Assert.Equal(1, dgv.Rows.Count);
            Ui.Click(f, "btn_clear");
            Ui.DoubleClickCell(dgv, "thevalue", 0);
            Assert.Equal("", dgv.Rows[0].Cells["thevalue"].Value);

            // Emptying row 1's date with the editor, then double-clicking the cell, fills in today
            // again.
            Edit(dgv, "thevalue2", 1, "");
            Ui.DoubleClickCell(dgv, "thevalue2", 1);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), dgv.Rows[1].Cells["thevalue2"].Value);

            Ui.Click(f, "btn_huizong");
            Assert.True(Ui.Pump(() => dgv.Rows.Count == 1));
            // The summary has one row for the member: its two training rows counted as "2", with
            // the linked payment's 十次卡 as remark.
            Assert.Equal(new object[] { member, "2", "十次卡" },
                new[] { dgv.Rows[0].Cells["keyname"].Value, dgv.Rows[0].Cells["thevalue"].Value, dgv.Rows[0].Cells["remark"].Value });
            f.Close();
        }

        [Fact]
        public void Rows_are_read_into_the_models_and_exported_as_shown()
        {
            var thetype = Key();
            My.AddRow("systemset", new { thetype, keyname = "甲", ssid = 7, insertdate = "2026-03-04 05:06:07" });
            // The query replaces thevalue with the number 12.5. The model must read it as the
            // string "12.5", with insertdate as text and ssid as int.
            var row = My.Run<List<SystemSet>>("select s.*, 12.5 as thevalue from systemset s where thetype='" + thetype + "'").Single();
            Assert.Equal(new object[] { "2026-03-04 05:06:07", 7, "12.5" }, new object[] { row.insertdate, row.ssid, row.thevalue });

            // The model list becomes a DataTable bound to a plain grid, so the export is tested
            // apart from any screen.
            var dt = My.ToDataTable2(new List<SystemSet> { row });
            var form = Ui.Show(new Form());
            var dgv = new DataGridView { DataSource = dt };
            form.Controls.Add(dgv);
            Ui.Pump(() => dgv.Rows.Count > 0);
            // A hidden column must be left out of the export.
            dgv.Columns["remark"].Visible = false;
            var path = Path.Combine(My.fp, "data", thetype + ".xlsx");
            My.DGVexportExcel(dgv, path, true);
            using (var fs = File.OpenRead(path))
            {
                var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(fs).GetSheetAt(0);
                var header = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                Assert.Equal("selectstate", header[0]);
                Assert.DoesNotContain("remark", header);
                // The header row starts with selectstate, and thevalue is written as a numeric
                // cell, not as text.
                Assert.Equal(12.5, sheet.GetRow(1).GetCell(header.IndexOf("thevalue")).NumericCellValue);
            }
            form.Close();
        }
    }
}
