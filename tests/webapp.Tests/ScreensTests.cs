using System.Data;
using System.Linq;
using System.Windows.Forms;
using webapp;
using Xunit;

namespace webapp.Tests
{
    public class ScreensTests
    {
        [Fact]
        public void BaseDataForm_add_edit_delete()
        {
            Ui.Start();
            var thetype = "t_" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = Ui.Show(new BaseDataForm { thetype = thetype });
            var dgv = Ui.Get<DataGridView>(form, "dgv");
            Ui.Click(form, "btn_add");
            Assert.True(Ui.Pump(() => dgv.Rows.Count == 1));
            Ui.OnDialog<EditForm>(f => { Ui.Get<TextBox>(f, "tb_content").Text = "张三"; Ui.Click(f, "btn_ok"); });
            Ui.DoubleClickCell(dgv, "keyname", 0);
            var rows = My.Run<System.Collections.Generic.List<SystemSet>>("select * from systemset where thetype='" + thetype + "'");
            Assert.Equal("张三", rows.Single().keyname);
            form.Close();
        }
    }
}
