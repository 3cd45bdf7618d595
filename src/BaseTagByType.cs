using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class BaseTagByType : Form
    {
        public string tagtype;
        public string[] brandheader;

        public BaseTagByType()
        {
            InitializeComponent();
        }
    }
}
