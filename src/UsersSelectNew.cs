using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class UsersSelectNew : Form
    {
        public List<User> selectusers;
        public string slectsusername;

        public UsersSelectNew()
        {
            InitializeComponent();
        }
    }
}
