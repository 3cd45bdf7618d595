using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class MoreInfoForm : Form
    {
        public string guid;
        public string[] editColumnNames;
        public string content;
        public string action;

        public MoreInfoForm()
        {
            InitializeComponent();
        }
    }
}
