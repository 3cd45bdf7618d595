/*
 * Tests the tag helpers in App and the dialogs they open (the tag editor and the tag pickers)
 * against rows in basealltag. Each test makes its own tag type with NewType, so only the tags it
 * seeds can appear. Seed inserts tags in order and reads them back with GetTags2, and T links a
 * record guid to one of them. Each dialog is answered by a handler registered with Ui.OnDialog
 * before the call that opens it. Results are checked in the return value and by reading saved tags
 * back with GetTagsById or GetTagsByTagType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using webapp;
using Xunit;

namespace webapp.Tests
{
    public class TagTests
    {
        /// <summary>
        /// "tag_" plus 10 hex digits of a new GUID, 14 characters, unique for each call.
        /// </summary>
        private static string NewType() => "tag_" + Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>Adds tags of tagtype in the given order and returns them as the server lists them.</summary>
        private static List<Tag2> Seed(string tagtype, params string[] names)
        {
            Ui.Start();
            // orderindex starts at 1, so names[0] gets 1 and later names follow in order. Tests
            // index the returned list the same way.
            for (int i = 0; i < names.Length; i++)
                My.AddRow("basealltag", new { tagname = names[i], tagtype, orderindex = i + 1 });
            return App.GetTags2(tagtype);
        }

        /// <summary>
        /// nordatorno carries the guid of the record the tag is attached to.
        /// </summary>
        private static Tag T(string guid, Tag2 t, string tagtype) => new Tag { nordatorno = guid, tagid = t.tagid, tagname = t.tagname, tagtype = tagtype };

        /// <summary>
        /// An ordinal sort orders by code point, so 丙 (U+4E19) comes before 乙 (U+4E59) before 甲
        /// (U+7532). That is why saved tags read back as "丙 乙 甲" no matter the save order.
        /// </summary>
        private static string Names(IEnumerable<Tag> tags) => string.Join(" ", tags.Select(x => x.tagname).OrderBy(x => x, StringComparer.Ordinal));

        [Fact]
        public void Screen_tag_button_adds_renames_orders_and_deletes_tags()
        {
            Ui.Start();
            var tt = NewType();
            var form = Ui.Show(new BaseDataForm { thetype = NewType() });
            // The private tagtype field is overwritten by reflection so the editor works on this
            // test's own type.
            typeof(BaseDataForm).GetField("tagtype", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, tt);
            // Adds three tags, renames the first in the grid, gives the second orderindex 9, and
            // deletes the third after answering yes to the confirmation.
            Ui.OnDialog<BaseTagByType>(f =>
            {
                var tb = Ui.Get<TextBox>(f, "tb_tagname");
                foreach (var name in new[] { "甲", "乙", "丙" }) { tb.Text = name; Ui.Click(f, "btn_add"); }
                var dgv = Ui.Get<DataGridView>(f, "dgv");
                dgv.CurrentCell = dgv.Rows[0].Cells["tagname"];
                // BeginEdit works only on the current cell, which the line before sets.
                Assert.True(dgv.BeginEdit(true));
                dgv.EditingControl.Text = "甲一";
                dgv.EndEdit();
                dgv.Rows[1].Cells["orderindex"].Value = 9;
                dgv.CurrentCell = dgv.Rows[2].Cells["tagname"];
                Ui.AnswerYes();
                Ui.Click(f, "btn_delete");
                f.Close();
            });
            // The screen's 标签管理 button is hidden (Visible = false), so its handler is run as its click would.
            Ui.Invoke(form, "btn_setTag_Click", form, EventArgs.Empty);
            var clb = Ui.Get<CheckedListBox>(form, "clb_gongdan_eventtag");
            // After the editor closes, the screen's list must show the rename and leave out the
            // deleted 丙.
            Assert.Equal(new[] { "甲一", "乙" }, clb.Items.Cast<string>());
            form.Close();
        }

        [Fact]
        public void SetTagsListView_lists_the_tags_after_the_editor()
        {
            Ui.Start();
            var tt = NewType();
            var lv = new ListView();
            Ui.OnDialog<BaseTagByType>(f =>
            {
                // The editor's tagname column takes its header 名称 from the column names passed to
                // SetTagsListView.
                Assert.Equal("名称", Ui.Get<DataGridView>(f, "dgv").Columns["tagname"].HeaderText);
                Ui.Get<TextBox>(f, "tb_tagname").Text = "甲";
                Ui.Click(f, "btn_add");
                f.Close();
            });
            var tags = App.SetTagsListView(tt, lv, "标签管理", new[] { "编号", "名称" });
            Assert.Equal("甲", lv.Items.Cast<ListViewItem>().Single().Text);
            // Each item's Name holds the tag's tagid, and its Text holds the name.
            Assert.Equal(tags.Single().tagid.ToString(), lv.Items[0].Name);
        }

        [Fact]
        public void PopSetTags_more_adds_to_the_starting_tags()
        {
            var tt = NewType();
            var t = Seed(tt, "甲", "乙", "丙");
            var guid = Guid.NewGuid().ToString();
            var tags = new List<Tag> { T(guid, t[0], tt) };
            // The picker lists the seeded tags in order, so index 2 is 丙. The result keeps the
            // starting 甲 and adds 丙.
            Ui.OnDialog<SelectTagForm>(f => { Ui.Get<CheckedListBox>(f, "clb_tags").SetItemChecked(2, true); Ui.Click(f, "btn_ok"); });
            Assert.Equal("甲 丙", App.PopSetTags(tags, tt, guid));
            Assert.Equal("丙 甲", Names(App.GetTagsById(guid)));
            Assert.Equal("丙 甲", Names(App.GetTagsByTagType(tt).Where(x => x.nordatorno == guid)));
        }

        [Fact]
        public void PopSetTags_by_id_allows_several_and_cancel_keeps_the_tags()
        {
            var tt = NewType();
            var t = Seed(tt, "甲", "乙");
            var guid = Guid.NewGuid().ToString();
            App.UpdateTags(guid, new List<Tag> { T(guid, t[0], tt) });
            Ui.OnDialog<SelectTagForm>(f => { Ui.Get<CheckedListBox>(f, "clb_tags").SetItemChecked(1, true); Ui.Click(f, "btn_ok"); });
            Assert.Equal("甲 乙", App.PopSetTags(tt, guid));
            // Cancel returns null and leaves the saved tags as they were, even though 甲 was
            // unchecked in the dialog.
            Ui.OnDialog<SelectTagForm>(f => { Ui.Get<CheckedListBox>(f, "clb_tags").SetItemChecked(0, false); Ui.Click(f, "btn_cancel"); });
            Assert.Null(App.PopSetTags(tt, guid));
            Assert.Equal("乙 甲", Names(App.GetTagsById(guid)));
        }

        [Fact]
        public void PopSetTags_of_several_types_keeps_other_types()
        {
            string tt1 = NewType(), tt2 = NewType(), other = NewType();
            var t1 = Seed(tt1, "甲");
            var t2 = Seed(tt2, "乙");
            var t3 = Seed(other, "丙");
            var guid = Guid.NewGuid().ToString();
            var tags = new List<Tag> { T(guid, t1[0], tt1), T(guid, t3[0], other) };
            // The picker lists both types' tags, so index 1 is 乙. The tag of the third type is not
            // in the returned text but is kept in the saved set.
            Ui.OnDialog<SelectTagForm>(f => { Ui.Get<CheckedListBox>(f, "clb_tags").SetItemChecked(1, true); Ui.Click(f, "btn_ok"); });
            Assert.Equal("甲 乙", App.PopSetTags(tags, new[] { tt1, tt2 }, guid));
            var saved = App.GetTagsById(guid);
            Assert.Equal("丙 乙 甲", Names(saved));
            Assert.Equal(tt2, saved.Single(x => x.tagname == "乙").tagtype);
        }

        [Fact]
        public void PopSetTagByListView_one_or_several()
        {
            var tt = NewType();
            var t = Seed(tt, "甲", "乙", "丙");
            var guid = Guid.NewGuid().ToString();
            App.UpdateTags(guid, new List<Tag> { T(guid, t[0], tt) });
            Ui.OnDialog<SelectTagOneForm>(f =>
            {
                var lv = Ui.Get<ListView>(f, "lv_tags");
                // The saved tag opens already selected. Without the third argument the result is
                // the single tag 乙.
                Assert.True(lv.Items[0].Selected);
                lv.Items[1].Selected = true;
                Ui.Click(f, "btn_ok");
            });
            Assert.Equal("乙", Names(App.PopSetTagByListView(tt, guid)));
            Assert.Equal("乙", Names(App.GetTagsById(guid)));

            Ui.OnDialog<SelectTagOneForm>(f => { Ui.Get<ListView>(f, "lv_tags").Items[2].Selected = true; Ui.Click(f, "btn_ok"); });
            // With true several tags may be chosen, so 丙 is added to the saved 乙.
            Assert.Equal("丙 乙", Names(App.PopSetTagByListView(tt, guid, true)));
            Assert.Equal("丙 乙", Names(App.GetTagsById(guid)));
        }

        [Fact]
        public void PopSetTags2_saves_the_checked_tags_or_the_starting_ones()
        {
            string tt1 = NewType(), tt2 = NewType();
            var t1 = Seed(tt1, "甲");
            var t2 = Seed(tt2, "乙");
            var guid = Guid.NewGuid().ToString();
            var tags = new List<Tag> { T(guid, t1[0], tt1) };
            Ui.OnDialog<SelectTagForm2>(f => { Ui.Get<ListView>(f, "lv_tags").Items[1].Checked = true; Ui.Click(f, "btn_cancel"); });
            // Cancel still saves and returns the starting tags, ignoring the box checked in the
            // dialog.
            Assert.Equal("甲", App.PopSetTags2(tags, new[] { tt1, tt2 }, guid));
            Assert.Equal("甲", Names(App.GetTagsById(guid)));

            Ui.OnDialog<SelectTagForm2>(f =>
            {
                var lv = Ui.Get<ListView>(f, "lv_tags");
                // The starting tag opens checked, and OK saves it together with the newly checked
                // 乙.
                Assert.True(lv.Items[0].Checked);
                lv.Items[1].Checked = true;
                Ui.Click(f, "btn_ok");
            });
            Assert.Equal("甲 乙", App.PopSetTags2(tags, new[] { tt1, tt2 }, guid));
            Assert.Equal("乙 甲", Names(App.GetTagsById(guid)));
        }
    }
}
