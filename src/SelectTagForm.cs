using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class SelectTagForm : Form
    {
        public string nordatorno;
        public string selecttype;
        public string tagtype;
        public string[] tagtypes;
        public List<Tag> tagdt;
        public List<Tag> Selecttagdt;
        public bool ischanged;

        public SelectTagForm()
        {
            InitializeComponent();
        }
    }
}
