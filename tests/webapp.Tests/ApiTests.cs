/*
 * Runs App's web API calls and BaseDataForm end to end, with Ui driving the forms and My seeding
 * and reading rows. Each test works under fresh keys from Key, so its rows never meet those of
 * another test or run. Tests that change shared settings on My (username, hheader) put the old
 * value back in a finally block, so later tests see the usual user and server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using webapp;
using Xunit;

namespace webapp.Tests
{
    /// <summary>
    /// App's calls to the web API, answered by the stand-in server on this machine.
    /// </summary>
    public class ApiTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Ui.Start runs before every test method.
        /// </summary>
        public ApiTests() => Ui.Start();

        /// <summary>
        /// "a_" plus the first 10 hex digits of a new Guid, for example "a_3f2a9c0b1d".
        /// </summary>
        static string Key() => "a_" + Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// Opens a fresh grid for thetype "tiyuuser", waits for binding, then pumps with a
        /// condition that never holds, bounded by 500, so queued layout work runs before the width
        /// is read.
        /// </summary>
        static int KeynameWidth()
        {
            var f = Ui.Show(new BaseDataForm { thetype = "tiyuuser" });
            var dgv = Ui.Get<DataGridView>(f, "dgv");
            Ui.Pump(() => dgv.DataSource != null);
            Ui.Pump(() => false, 500);
            var width = dgv.Columns["keyname"].Width;
            f.Close();
            return width;
        }

        [Fact]
        public void Column_width_comes_back_per_user()
        {
            var f = Ui.Show(new BaseDataForm { thetype = "tiyuuser" });
            var dgv = Ui.Get<DataGridView>(f, "dgv");
            Ui.Pump(() => dgv.DataSource != null);
            // A random width from 150 to 299 makes a match with a default width unlikely.
            var width = new Random().Next(150, 300);
            dgv.Columns["keyname"].Width = width;
            // Closing the form comes before reopening; the reopened grid must show the width set
            // here.
            f.Close();
            Assert.Equal(width, KeynameWidth());
            var user = My.username;
            // Under a brand new user name the width must differ, which shows the width is kept per
            // user.
            My.username = Key();
            try { Assert.NotEqual(width, KeynameWidth()); }
            finally { My.username = user; }
        }

        [Fact]
        public void Users_of_a_record_are_stored_and_listed()
        {
            var id = Key();
            Assert.Contains(App.Getusers().data, u => u.username == "admin");
            // The third entry carries another id, so the text for id lists only admin and user2,
            // in the order given.
            var users = new List<AlertUser>
            {
                new AlertUser { id = id, username = "admin", cnname = "管理员" },
                new AlertUser { id = id, username = "user2", cnname = "用户2" },
                new AlertUser { id = "other", username = "user2", cnname = "用户2" },
            };
            App.UpdategongdanUsers(new GongDan { gongdanno = id }, "actionusers", users);
            var stored = App.GetusersById(id);
            Assert.Equal("管理员,用户2", App.UserNameListToText(stored, id, ","));
            // A null user list gives an empty string.
            Assert.Equal("", App.UserNameListToText((TichengUsers)null, id));
        }

        [Fact]
        public void Remarks_of_a_record_are_shown()
        {
            var id = Key();
            My.AddRow("commonremark", new { id, remarktxt = "第一条", remarkdate = "2026-01-01", remarkusername = "管理员" });
            My.AddRow("commonremark", new { id, remarktxt = "第二条", remarkdate = "2026-01-02", remarkusername = "管理员" });
            var form = Ui.Show(new Form());
            var dgv = new DataGridView { Dock = DockStyle.Fill };
            form.Controls.Add(dgv);
            App.BindRemarkDGV(id, dgv);
            Assert.Equal(new[] { "第二条", "第一条" }, dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["remarktxt"].Value).ToArray());
            Assert.Equal("备注", dgv.Columns["remarktxt"].HeaderText);
            form.Close();
        }

        [Fact]
        public void Alert_is_stored()
        {
            var id = Key();
            App.AddAlertByNo2(id, "到期");
            var rows = My.Run<List<Dictionary<string, string>>>("select alerttype from gongdanalert where dataid='" + id + "'");
            Assert.Equal("到期", rows.Single()["alerttype"]);
        }

        [Fact]
        public void Run_returns_the_reply_or_the_error()
        {
            Assert.Contains("管理员", App.Run("getusers", new { username = My.username, password = My.password }));
            Assert.Equal("unknown action nosuchaction", App.Run<ReturnMsg>("nosuchaction", null).msg);
            // The same unknown action read as List<Tag> gives null instead of an exception.
            Assert.Null(App.Run<List<Tag>>("nosuchaction", null));
            var hheader = My.hheader;
            // Port 1 on the loopback address refuses connections, so Run returns "" rather than
            // throwing.
            My.hheader = "http://127.0.0.1:1";
            try { Assert.Equal("", App.Run("getusers", new { })); }
            finally { My.hheader = hheader; }
        }
    }
}
