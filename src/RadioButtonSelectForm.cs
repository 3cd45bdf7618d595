using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class RadioButtonSelectForm : Form
    {
        public string[] allItems;
        public string selectedItem;

        public RadioButtonSelectForm()
        {
            InitializeComponent();
        }
    }
}
