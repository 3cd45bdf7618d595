using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// The remarks (table commonremark) of record id of thetype, newest first, one a line or by
    /// day when byDays is set, and a box of `rows` lines to add one. OK saves a filled box with the
    /// date, App.cnname and editColumnName (in remark), then sets content to the remarks as text
    /// and action "ok".
    /// </summary>
    public partial class RemarksForm : Form
    {
        public string id;
        public string editColumnName;
        public string thetype;
        public bool byDays;
        public int rows;
        public string content;
        public string action;

        public RemarksForm()
        {
            InitializeComponent();
        }

        private void RemarksForm_Load(object sender, EventArgs e)
        {
            tb_content.Height = rows * tb_content.Font.Height + 8;
            LoadRemarks();
        }

        private void LoadRemarks()
        {
            try
            {
                var remarks = My.GetRow<List<CommonRemark>>("commonremark", new { id = id, thetype = thetype })
                    .OrderByDescending(x => x.remarkdate).ThenByDescending(x => x.gid).ToList();
                var lines = new List<string>();
                if (byDays)
                {
                    foreach (var day in remarks.GroupBy(x => (x.remarkdate ?? "").Split(' ')[0]))
                    {
                        lines.Add(day.Key);
                        lines.AddRange(day.Select(x => "  " + x.remarktxt + " 【" + x.remarkusername + "】"));
                    }
                }
                else
                    lines.AddRange(remarks.Select(x => x.remarktxt + " 【" + x.remarkdate + " " + x.remarkusername + "】"));
                tb_remarks.Text = string.Join(Environment.NewLine, lines);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                if (tb_content.Text.Trim().Length > 0)
                {
                    My.AddRow("commonremark", new
                    {
                        id = id,
                        thetype = thetype,
                        remarktxt = tb_content.Text.Trim(),
                        remark = editColumnName,
                        remarkdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        remarkusername = App.cnname
                    }, "insert");
                    LoadRemarks();
                }
                content = tb_remarks.Text;
                action = "ok";
                this.Close();
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
