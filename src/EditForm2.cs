using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class EditForm2 : Form
    {
        public string content;
        public string content2;
        public string lb1txt;
        public string lb2txt;
        public string datatype;
        public string datatype2;

        public EditForm2()
        {
            InitializeComponent();
        }
    }
}
