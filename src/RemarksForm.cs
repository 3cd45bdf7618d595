using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class RemarksForm : Form
    {
        public string id;
        public string editColumnName;
        public string thetype;
        public bool byDays;
        public int rows;
        public string content;
        public string action;

        public RemarksForm()
        {
            InitializeComponent();
        }
    }
}
