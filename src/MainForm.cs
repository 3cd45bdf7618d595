/*
 * Each button opens a new window with its own thetype string and title, so repeated clicks open
 * separate copies.
 */
using System;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Opens the three screens.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void btn_user_Click(object sender, EventArgs e)
        {
            // Show rather than ShowDialog, so the main window stays usable while this one is open.
            new BaseDataForm { thetype = "tiyuuser", Text = "体育用户管理" }.Show();
        }

        private void btn_pay_Click(object sender, EventArgs e)
        {
            new TrainingPayRecordForm { thetype = "tiyu_trainingPayRecord", Text = "缴费记录" }.Show();
        }

        private void btn_training_Click(object sender, EventArgs e)
        {
            new TrainingRecordForm { thetype = "tiyu_trainingRecord", Text = "训练记录" }.Show();
        }
    }
}
