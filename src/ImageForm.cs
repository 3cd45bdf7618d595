using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    public partial class ImageForm : Form
    {
        public string imgurl;

        public ImageForm()
        {
            InitializeComponent();
        }
    }
}
