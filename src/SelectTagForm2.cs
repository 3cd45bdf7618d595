using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class SelectTagForm2 : Form
    {
        public string nordatorno;
        public string hheader;
        public string username;
        public string password;
        public string[] tagtypes;
        public List<Tag> tagdt;
        public List<Tag> Selecttagdt;

        public SelectTagForm2()
        {
            InitializeComponent();
        }
    }
}
