using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// Shows the image file at imgurl (a local path), scaled to the window.
    /// </summary>
    public partial class ImageForm : Form
    {
        public string imgurl;

        public ImageForm()
        {
            InitializeComponent();
        }

        private void ImageForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Read through a stream and copied, so the file is not kept open.
                using (var fs = new FileStream(imgurl, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var img = Image.FromStream(fs))
                    pictureBox1.Image = new Bitmap(img);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }
    }
}
