/*
 * Lists users in clb_users in the same order, checking those whose username is in alertUsers. On
 * any close, whether from OK or the close box, selectusers is rebuilt from the checked items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Checks users from users, starting with those of alertUsers; on closing selectusers holds
    /// the checked ones.
    /// </summary>
    public partial class UsersSelect : Form
    {
        public List<User> users;
        public List<AlertUser> alertUsers;
        public List<User> selectusers;

        public UsersSelect()
        {
            InitializeComponent();
        }

        private void UsersSelect_Load(object sender, EventArgs e)
        {
            // users and alertUsers must both be set before Load, because a null in either throws
            // here with no try.
            foreach (var u in users)
                clb_users.Items.Add(u.cnname, alertUsers.Any(x => x.username == u.username));
        }

        private void UsersSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Index i of users matches item i of clb_users only because Load adds one item per
            // user, in order.
            selectusers = users.Where((x, i) => clb_users.GetItemChecked(i)).ToList();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
