/*
 * Drives App's modal dialogs and checks what they write back. Each test registers a handler with
 * Ui.OnDialog or Answer before the App call that opens the dialog, because that call blocks until
 * the dialog closes; the handler fills text boxes or lists and clicks btn_ok. The results are then
 * read from grid cells, return values, or rows fetched through My. Grid binds a one-row DataTable
 * on a shown form, and each test closes that form at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using webapp;
using Xunit;

namespace webapp.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// "d_" plus 10 hex digits of a new Guid, a fresh id per call.
        /// </summary>
        static string Key() => "d_" + Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>A grid on a shown form, bound to one row with these columns and values.</summary>
        static DataGridView Grid(params (string name, Type type, object value)[] cells)
        {
            // Each tuple gives one column with its type and the value of the single row, so typed
            // columns such as decimal behave as in a real table.
            var dt = new DataTable();
            foreach (var c in cells) dt.Columns.Add(c.name, c.type);
            dt.Rows.Add(cells.Select(c => c.value).ToArray());
            var dgv = new DataGridView { DataSource = dt, Dock = DockStyle.Fill };
            var form = new Form();
            form.Controls.Add(dgv);
            Ui.Show(form);
            // Waits until binding has made the row, so Rows[0] exists on return.
            Ui.Pump(() => dgv.Rows.Count > 0);
            return dgv;
        }

        /// <summary>
        /// Queues a handler for the next dialog of type T that types text into the named box and
        /// presses btn_ok.
        /// </summary>
        static void Answer<T>(string box, string text) where T : Form
        {
            Ui.OnDialog<T>(f => { Ui.Get<TextBox>(f, box).Text = text; Ui.Click(f, "btn_ok"); });
        }

        [Fact]
        public void PopEdit_cell_control_and_text()
        {
            var dgv = Grid(("remark", typeof(string), "a"));
            // The padded " b " ends up as "b", so the text is trimmed before it is written to the
            // cell.
            Answer<EditForm>("tb_content", " b ");
            Assert.True(App.PopEdit(dgv.Rows[0].Cells["remark"]));
            Assert.Equal("b", dgv.Rows[0].Cells["remark"].Value);

            var tb = new TextBox { Text = "x" };
            Answer<EditForm>("tb_content", "y");
            Assert.True(App.PopEdit(tb));
            Assert.Equal("y", tb.Text);

            Answer<EditForm>("tb_content", "2.5");
            // With a value and a type, PopEdit returns the accepted text instead of writing it to
            // a control.
            Assert.Equal("2.5", App.PopEdit("1", "double"));

            Ui.OnDialog<EditForm>(f =>
            {
                var box = Ui.Get<TextBox>(f, "tb_content");
                box.Focus();
                // The caret sits after "a"; with the third argument true, Enter inserts a line
                // break instead of confirming, giving "a", newline, "b".
                box.SelectionStart = 1;
                Ui.PressEnter(box);
                Ui.Click(f, "btn_ok");
            });
            Assert.Equal("a" + Environment.NewLine + "b", App.PopEdit("ab", "string", true));
            dgv.FindForm().Close();
        }

        [Fact]
        public void PopEdit2_writes_both_cells()
        {
            // price is a decimal column, so an empty answer cannot be stored as text.
            var dgv = Grid(("price", typeof(decimal), 5m), ("name", typeof(string), "旧"));
            Ui.OnDialog<EditForm2>(f =>
            {
                // Emptying the decimal box makes the cell DBNull, as asserted below.
                Ui.Get<TextBox>(f, "tb_content").Text = "";
                Ui.Get<TextBox>(f, "tb_content2").Text = "新";
                Ui.Click(f, "btn_ok");
            });
            App.PopEdit2(dgv.Rows[0], "price", "name", "价格", "名称", "decimal");
            Assert.Equal(DBNull.Value, dgv.Rows[0].Cells["price"].Value);
            Assert.Equal("新", dgv.Rows[0].Cells["name"].Value);
            dgv.FindForm().Close();
        }

        [Fact]
        public void RemarkActions_write_text_date_and_user()
        {
            var dgv = Grid(("remark", typeof(string), "旧"), ("remarkdate", typeof(string), "2020-01-01"),
                ("remarkusername", typeof(string), "u"), ("remarktxt", typeof(string), ""), ("remarktxt2", typeof(string), ""));
            var row = dgv.Rows[0];
            var today = DateTime.Now.ToString("yyyy-MM-dd");

            Answer<EditForm>("tb_content", "一");
            App.RemarkAction("remark", row);
            // RemarkAction puts the text, a space, and a tag in 【】 holding the day as M月d日 and the
            // name 管理员 into remarktxt, and today's date into remarkdate.
            Assert.Equal("一 【" + DateTime.Now.ToString("M月d日") + " 管理员】", row.Cells["remarktxt"].Value);
            Assert.Equal(today, row.Cells["remarkdate"].Value);

            Answer<EditForm>("tb_content", "二");
            // With detaildatetime false the tag is 【当天-管理员】 with no space before it, and the
            // method returns "ok".
            Assert.Equal("ok", App.RemarkActionDays("remark", row, detaildatetime: false));
            Assert.Equal("二【当天-管理员】", row.Cells["remarktxt"].Value);

            Answer<EditForm>("tb_content", "三");
            // RemarkAction2 writes into remarktxt2 instead, with only the name in the tag, and
            // sets remarkusername.
            App.RemarkAction2("remark", row);
            Assert.Equal("三 【管理员】", row.Cells["remarktxt2"].Value);
            Assert.Equal("管理员", row.Cells["remarkusername"].Value);
            dgv.FindForm().Close();
        }

        [Fact]
        public void MorePopEdit_adds_a_remark_and_lists_newest_first_or_by_day()
        {
            var id = Key();
            // An older remark stored beforehand, so the listing must order two entries.
            My.AddRow("commonremark", new { id, thetype = "t", remarktxt = "旧", remarkdate = "2020-01-01 08:00:00", remarkusername = "u" }, "insert");
            var dgv = Grid(("remarktxt", typeof(string), ""));
            var cell = dgv.Rows[0].Cells["remarktxt"];

            Answer<RemarksForm>("tb_content", "新");
            App.MorePopEdit(cell, id, "t");
            var lines = cell.Value.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.StartsWith("新 【" + DateTime.Now.ToString("yyyy-MM-dd"), lines[0]);
            Assert.EndsWith("管理员】", lines[0]);
            Assert.Equal("旧 【2020-01-01 08:00:00 u】", lines[1]);
            Assert.Equal(2, My.GetRow<List<CommonRemark>>("commonremark", new { id, thetype = "t" }).Count);

            // OK with an empty box; the listing below still holds exactly two remarks, so no empty
            // remark is added.
            Ui.OnDialog<RemarksForm>(f => Ui.Click(f, "btn_ok"));
            App.MorePopEdit(cell, id, "t", byDays: true);
            // byDays lists each day as a heading line followed by its remarks indented by two
            // spaces, each tagged with the user only.
            Assert.Equal(string.Join(Environment.NewLine, DateTime.Now.ToString("yyyy-MM-dd"), "  新 【管理员】", "2020-01-01", "  旧 【u】"), cell.Value);
            dgv.FindForm().Close();
        }

        [Fact]
        public void MoreInfoPopEdit_saves_and_reloads_the_fields()
        {
            var guid = Key();
            var names = new[] { "remark1", "remark2" };
            var dgv = Grid(("info", typeof(string), ""));
            var cell = dgv.Rows[0].Cells["info"];
            // The form has a text box named tb_ plus each field name; the cell gets the values
            // joined by a space.
            Ui.OnDialog<MoreInfoForm>(f =>
            {
                f.Controls.Find("tb_remark1", true)[0].Text = "甲";
                f.Controls.Find("tb_remark2", true)[0].Text = "乙";
                Ui.Click(f, "btn_ok");
            });
            App.MoreInfoPopEdit(cell, guid, names);
            Assert.Equal("甲 乙", cell.Value);

            string loaded = null;
            // The second opening must load the saved values: tb_remark1 still shows 甲 while
            // tb_remark2 is changed.
            Ui.OnDialog<MoreInfoForm>(f =>
            {
                loaded = f.Controls.Find("tb_remark1", true)[0].Text;
                f.Controls.Find("tb_remark2", true)[0].Text = "丙";
                Ui.Click(f, "btn_ok");
            });
            App.MoreInfoPopEdit(cell, guid, names);
            Assert.Equal("甲", loaded);
            Assert.Equal("甲 丙", cell.Value);
            // One moredata row for the guid, updated rather than duplicated.
            var row = My.GetRow<List<MoreData>>("moredata", "guid", guid).Single();
            Assert.Equal("丙", row.remark2);
            dgv.FindForm().Close();
        }

        [Fact]
        public void PopRadioButtonSelect_picks_one_keyname_of_the_type()
        {
            var thetype = Key();
            // Two keynames under a new thetype, so the form lists exactly these two radio buttons.
            My.AddRow("systemset", new[] { new { thetype, keyname = "甲" }, new { thetype, keyname = "乙" } }, "insert");
            bool firstChecked = false;
            Ui.OnDialog<RadioButtonSelectForm>(f =>
            {
                var rbs = f.Controls.Find("flp_items", true)[0].Controls.Cast<RadioButton>().ToList();
                // The current value 甲 is passed in, so its button must start checked and the other
                // unchecked.
                firstChecked = rbs[0].Checked && !rbs[1].Checked;
                // No btn_ok click follows: clicking a radio button alone is enough to return its
                // keyname.
                rbs.Single(x => x.Text == "乙").PerformClick();
            });
            Assert.Equal("乙", App.PopRadioButtonSelect(thetype, "甲"));
            Assert.True(firstChecked);
        }

        [Fact]
        public void SelectUsers_replaces_the_users_of_the_id()
        {
            var id = Key();
            var list = new List<AlertUser> { new AlertUser { id = id, username = "admin", cnname = "管理员" } };
            bool adminChecked = false;
            Ui.OnDialog<UsersSelect>(f =>
            {
                var clb = Ui.Get<CheckedListBox>(f, "clb_users");
                // admin is in the list passed in, so it must start checked.
                adminChecked = clb.GetItemChecked(clb.Items.IndexOf("管理员"));
                clb.SetItemChecked(clb.Items.IndexOf("管理员"), false);
                clb.SetItemChecked(clb.Items.IndexOf("用户2"), true);
                Ui.Click(f, "btn_ok");
            });
            Assert.Equal("用户2", App.SelectUsers(list, id));
            Assert.True(adminChecked);
            // The list passed in is changed in place to the chosen users, and gongdanuser for the
            // id holds only user2.
            Assert.Equal("user2", list.Single().username);
            Assert.Equal("user2", My.Run<List<User>>("select username from gongdanuser where gongdanno='" + id + "'").Single().username);
        }

        [Fact]
        public void SelectUsersNew_and_SelectUserNew_store_the_checked_users()
        {
            var id = Key();
            // A stored selection for the id and type, which the dialog must show as checked.
            My.AddRow("selectuser", new { gongdanno = id, thetype = "t", username = "admin" }, "insert");
            bool adminChecked = false;
            Ui.OnDialog<UsersSelectNew>(f =>
            {
                var clb = Ui.Get<CheckedListBox>(f, "clb_users");
                adminChecked = clb.GetItemChecked(clb.Items.IndexOf("管理员"));
                clb.SetItemChecked(clb.Items.IndexOf("用户2"), true);
                Ui.Click(f, "btn_ok");
            });
            // The display names of the checked users, joined by a space, are returned and both
            // rows are stored.
            Assert.Equal("管理员 用户2", App.SelectUsersNew(id, "t"));
            Assert.True(adminChecked);
            Assert.Equal(2, My.GetRow<List<User>>("selectuser", new { gongdanno = id, thetype = "t" }).Count);

            string picked = null;
            // Both handlers are queued before SelectUserNew runs; afterwards only user2 remains
            // stored and is returned.
            Ui.OnDialog<UserSelect>(f =>
            {
                Ui.Get<ListBox>(f, "lst_users").SelectedItem = "用户2";
                Ui.Click(f, "btn_ok");
                picked = f.username;
            });
            Ui.OnDialog<UsersSelectNew>(f =>
            {
                var clb = Ui.Get<CheckedListBox>(f, "clb_users");
                clb.SetItemChecked(clb.Items.IndexOf("管理员"), false);
                Ui.Click(f, "btn_ok");
            });
            Assert.Equal("用户2", App.SelectUserNew(id, "t"));
            Assert.Equal("user2", picked);
            Assert.Equal("user2", My.GetRow<List<User>>("selectuser", new { gongdanno = id, thetype = "t" }).Single().username);
        }

        [Fact]
        public void Edit_checks_refuse_empty_required_and_non_numbers()
        {
            var dgv = Grid(("remark", typeof(string), "a"));
            var tips = new List<string>();
            // Types a bad value, presses OK, records the tip label plus " closed" if the form has
            // gone, then types a good value and presses OK again.
            Action<Form, string, string, string> refuseThenAccept = (f, box, bad, good) =>
            {
                Ui.Get<TextBox>(f, box).Text = bad;
                Ui.Click(f, "btn_ok");
                tips.Add(Ui.Get<Label>(f, "lb_tip").Text + (f.Visible ? "" : " closed"));
                Ui.Get<TextBox>(f, box).Text = good;
                Ui.Click(f, "btn_ok");
            };
            Ui.OnDialog<EditForm>(f => refuseThenAccept(f, "tb_content", " ", "c"));
            // required: true refuses a text that is only a space.
            Assert.True(App.PopEdit(dgv.Rows[0].Cells["remark"], required: true));
            Ui.OnDialog<EditForm>(f => refuseThenAccept(f, "tb_content", "abc", "12"));
            Assert.Equal("12", App.PopEdit("1", "int"));
            Ui.OnDialog<EditForm2>(f => refuseThenAccept(f, "tb_content2", "x", "3"));
            // The seventh argument "decimal" is the check on the second box; both boxes write to
            // remark, and the second value, 3, is what stays.
            App.PopEdit2(dgv.Rows[0], "remark", "remark", "a", "b", "", "decimal");
            // No tip ends in " closed", so every refused input leaves the dialog open for a second
            // try.
            Assert.Equal(new[] { "内容不能为空", "请输入数字", "请输入数字" }, tips);
            Assert.Equal("3", dgv.Rows[0].Cells["remark"].Value);
            dgv.FindForm().Close();
        }
    }
}
