/*
 * Fills lst_users with the cnname of each user from App.Getusers, in the same order as users, so a
 * list index picks its user. OK copies that user's username back, and cancel leaves username
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Picks one of all users (App.Getusers), starting at username; OK sets username.
    /// </summary>
    public partial class UserSelect : Form
    {
        public string username;
        private List<User> users = new List<User>();

        public UserSelect()
        {
            InitializeComponent();
        }

        private void UserSelect_Load(object sender, EventArgs e)
        {
            users = App.Getusers()?.data ?? new List<User>();
            foreach (var u in users)
                lst_users.Items.Add(u.cnname);
            // FindIndex gives -1 when no user has this username, and SelectedIndex -1 clears the
            // selection, so OK then keeps the old username.
            lst_users.SelectedIndex = users.FindIndex(x => x.username == username);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (lst_users.SelectedIndex >= 0)
                username = users[lst_users.SelectedIndex].username;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
