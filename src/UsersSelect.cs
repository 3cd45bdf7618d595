using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class UsersSelect : Form
    {
        public List<User> users;
        public List<AlertUser> alertUsers;
        public List<User> selectusers;

        public UsersSelect()
        {
            InitializeComponent();
        }
    }
}
