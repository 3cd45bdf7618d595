using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class SelectTagOneForm : Form
    {
        public string nordatorno;
        public string tagtype;
        public bool MultiSelect;
        public List<Tag> tagdt;
        public List<Tag> Selecttagdt;
        public bool ischanged;

        public SelectTagOneForm()
        {
            InitializeComponent();
        }
    }
}
