using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Checks users from all users (App.Getusers), starting with selectusers; on closing
    /// selectusers holds the checked ones and slectsusername their cnnames joined by a space.
    /// </summary>
    public partial class UsersSelectNew : Form
    {
        public List<User> selectusers;
        public string slectsusername;
        private List<User> users = new List<User>();

        public UsersSelectNew()
        {
            InitializeComponent();
        }

        private void UsersSelectNew_Load(object sender, EventArgs e)
        {
            users = App.Getusers()?.data ?? new List<User>();
            foreach (var u in users)
                clb_users.Items.Add(u.cnname, selectusers != null && selectusers.Any(x => x.username == u.username));
        }

        private void UsersSelectNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            selectusers = users.Where((x, i) => clb_users.GetItemChecked(i)).ToList();
            slectsusername = string.Join(" ", selectusers.Select(x => x.cnname));
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
