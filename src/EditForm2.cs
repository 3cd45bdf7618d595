/*
 * Shows lb1txt and lb2txt beside two text boxes filled from content and content2, and on OK checks
 * both with EditForm.Check. The first box is checked first, and only its message is shown if it
 * fails. Cancel closes without changing content or content2, so they keep the values the caller
 * gave.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Edits two labelled texts; each is checked against its datatype as EditForm checks one.
    /// OK sets content and content2.
    /// </summary>
    public partial class EditForm2 : Form
    {
        public string content;
        public string content2;
        public string lb1txt;
        public string lb2txt;
        public string datatype;
        public string datatype2;

        public EditForm2()
        {
            InitializeComponent();
        }

        private void EditForm2_Load(object sender, EventArgs e)
        {
            lb_1.Text = lb1txt;
            lb_2.Text = lb2txt;
            tb_content.Text = content;
            tb_content2.Text = content2;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // required is false, so empty text passes even for a numeric datatype.
            lb_tip.Text = EditForm.Check(tb_content.Text, datatype, false);
            if (lb_tip.Text.Length == 0) lb_tip.Text = EditForm.Check(tb_content2.Text, datatype2, false);
            if (lb_tip.Text.Length > 0) return;
            content = tb_content.Text;
            content2 = tb_content2.Text;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
