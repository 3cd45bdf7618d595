using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class UserSelect : Form
    {
        public string username;

        public UserSelect()
        {
            InitializeComponent();
        }
    }
}
