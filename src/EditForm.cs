using System;
using System.Linq;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Edits one text. OK refuses a non-number for a numeric datatype and an empty text when
    /// required; otherwise it sets content and action "ok".
    /// </summary>
    public partial class EditForm : Form
    {
        public string content;
        public string action;
        public string datatype;
        public string date;
        public string actionuser;
        public bool required;
        public bool ismorerows;

        public EditForm()
        {
            InitializeComponent();
        }

        private void EditForm_Load(object sender, EventArgs e)
        {
            tb_content.Multiline = ismorerows;
            tb_content.AcceptsReturn = ismorerows;
            if (ismorerows) tb_content.Height = 160;
            tb_content.Text = content;
            lb_info.Text = (date + " " + actionuser).Trim();
        }

        /// <summary>
        /// int, double and decimal types, such as "double" or "system.int32".
        /// </summary>
        public static bool IsNumberType(string datatype)
        {
            return new[] { "int", "double", "decimal", "single" }.Any(x => (datatype ?? "").ToLower().Contains(x));
        }

        /// <summary>
        /// The reason text is refused, or empty when it is accepted.
        /// </summary>
        public static string Check(string text, string datatype, bool required)
        {
            if (required && text.Trim().Length == 0) return "内容不能为空";
            if (IsNumberType(datatype) && text.Trim().Length > 0 && !My.IsNumeric(text.Trim())) return "请输入数字";
            return "";
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            lb_tip.Text = Check(tb_content.Text, datatype, required);
            if (lb_tip.Text.Length > 0) return;
            content = tb_content.Text;
            action = "ok";
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
