/*
 * Covers image upload, download, display, scaling, clipboard and the image context menu. Png
 * writes a 40×20 blue PNG under the temp folder, and PickFile answers the next file dialog with a
 * path or with Cancel. Local gives the local copy of an uploaded url under My.fp/img. Uploaded
 * deletes that copy, so a later read has to fetch the file from the server again. Grid pairs an
 * Image column with a url column for each url, and ShownImage waits for the ImageForm opened for a
 * local path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using webapp;
using Xunit;

namespace webapp.Tests
{
    public class ImageTests
    {
        static string Png()
        {
            // A new Guid file name, so each call gives its own file.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (var b = new Bitmap(40, 20))
            {
                using (var g = Graphics.FromImage(b)) g.Clear(Color.Blue);
                b.Save(path, ImageFormat.Png);
            }
            return path;
        }

        // Mono shows the OpenFileDialog as a CommonDialog+DialogForm: type the file name and press Open
        // (or Cancel), as a user would.
        static void PickFile(string path)
        {
            // The dialog is matched by the end of its type's full name; a null path chooses Cancel
            // instead of Open.
            Ui.OnDialog(f => f.GetType().FullName.EndsWith("CommonDialog+DialogForm"), f =>
            {
                if (path != null)
                    f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == (path != null ? "Open" : "Cancel")).PerformClick();
            });
        }

        /// <summary>
        /// Takes the url tail after the last '/', for example .../files/x.png gives
        /// My.fp/img/x.png.
        /// </summary>
        static string Local(string url) => Path.Combine(My.fp, "img", url.Substring(url.LastIndexOf('/') + 1));

        // An uploaded image that is on the server only.
        static string Uploaded()
        {
            PickFile(Png());
            var url = My.AddImagecontrl();
            // Deleting the local copy leaves the image only on the server.
            File.Delete(Local(url));
            return url;
        }

        // A shown grid with theimageN (Image) and imgurlN columns, one row holding the urls.
        static DataGridView Grid(params string[] urls)
        {
            var dt = new DataTable();
            // For two urls the columns are theimage1, imgurl1, theimage2, imgurl2, and the row
            // alternates null image and url to match.
            for (int i = 1; i <= urls.Length; i++) { dt.Columns.Add("theimage" + i, typeof(Image)); dt.Columns.Add("imgurl" + i); }
            dt.Rows.Add(urls.SelectMany(u => new object[] { null, u }).ToArray());
            // With no new-row line, Rows holds only the data row.
            var dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            var form = new Form { Width = 600, Height = 300 };
            form.Controls.Add(dgv);
            dgv.DataSource = dt;
            Ui.Show(form);
            return dgv;
        }

        static ImageForm ShownImage(string path)
        {
            ImageForm f = null;
            // Pumps until an ImageForm for exactly this path is open; f is null if none shows up.
            Ui.Pump(() => (f = Application.OpenForms.OfType<ImageForm>().FirstOrDefault(x => x.imgurl == path)) != null);
            return f;
        }

        [Fact]
        public void ImageCellDoubleClick_uploads_into_empty_cell_then_shows_it()
        {
            var dgv = Grid("");
            var png = Png();
            PickFile(png);
            // The first double-click on an empty url uploads the picked file into imgurl1; the
            // second one shows it.
            App.ImageCellDoubleClick(dgv.Rows[0], "theimage1");
            var url = dgv.Rows[0].Cells["imgurl1"].Value.ToString();
            Assert.StartsWith(My.hheader + "/files/", url);
            Assert.Equal(File.ReadAllBytes(png), File.ReadAllBytes(Local(url)));

            App.ImageCellDoubleClick(dgv.Rows[0], "theimage1");
            var f = ShownImage(App.URLtoFileName(url));
            // The shown form keeps the 40×20 size of the file.
            Assert.Equal(new Size(40, 20), Ui.Get<PictureBox>(f, "pictureBox1").Image.Size);
            f.Close();
            dgv.FindForm().Close();
        }

        [Fact]
        public void ImageDoubleClick_uploads_into_picturebox_then_shows_it()
        {
            var form = Ui.Show(new Form());
            var pb = new PictureBox { Width = 80, Height = 60 };
            form.Controls.Add(pb);
            PickFile(Png());
            App.ImageDoubleClick(pb);
            Assert.StartsWith(My.hheader + "/files/", pb.Text);
            // In a picture box the image is scaled to the box, 80×60.
            Assert.Equal(new Size(80, 60), pb.Image.Size);

            App.ImageDoubleClick(pb);
            ShownImage(App.URLtoFileName(pb.Text)).Close();
            form.Close();
        }

        [Fact]
        public void CellLoadImage_downloads_and_fills_cell()
        {
            var url = Uploaded();
            var dgv = Grid(url);
            object shown = null;
            dgv.CellFormatting += (s, e) => { App.CellLoadImage(s, e, 100, 100); if (e.ColumnIndex == 0) shown = e.Value; };
            // Reading FormattedValue raises CellFormatting for that cell, which runs CellLoadImage
            // without painting.
            _ = dgv.Rows[0].Cells["theimage1"].FormattedValue;
            Assert.IsAssignableFrom<Image>(shown);
            Assert.True(File.Exists(Local(url)));
            dgv.FindForm().Close();
        }

        [Fact]
        public void CellLoadImages_downloads_in_background_then_caches()
        {
            var url = Uploaded();
            var images = new List<Image>();
            var dgv = Grid(url);
            object shown = null;
            dgv.CellFormatting += (s, e) => { App.CellLoadImages(s, e, images); if (e.ColumnIndex == 0) shown = e.Value; };
            // The download runs in the background, so the cell is formatted again on each pump
            // until the list has an image.
            Assert.True(Ui.Pump(() => { _ = dgv.Rows[0].Cells["theimage1"].FormattedValue; return images.Count > 0; }));
            Assert.Equal(App.URLtoFileName(url), images.Single().Tag);
            // The cell shows the same cached instance, tagged with the local file path.
            Assert.Same(images[0], shown);
            dgv.FindForm().Close();
        }

        [Fact]
        public void DGVCellLoadImage_fills_cells_from_local_files()
        {
            PickFile(Png());
            var url = My.AddImagecontrl();
            var images = new List<Image>();
            var dgv = Grid(url, "");
            // The second url is empty, so theimage2 stays DBNull while the first cell gets the
            // only loaded image.
            App.DGVCellLoadImage(dgv, images);
            Assert.Same(images.Single(), dgv.Rows[0].Cells["theimage1"].Value);
            Assert.Equal(DBNull.Value, dgv.Rows[0].Cells["theimage2"].Value);
            dgv.FindForm().Close();
        }

        [Fact]
        public void BindImageByUrl_downloads_and_scales()
        {
            var url = Uploaded();
            var pb = new PictureBox { Width = 80, Height = 60 };
            App.PictureBoxBindImageByUrl(pb, url);
            Assert.Equal(new Size(80, 60), pb.Image.Size);
            // Without a target box the image comes back at 100×100; an empty url gives null.
            Assert.Equal(new Size(100, 100), App.BindImageByUrl(url).Size);
            Assert.Null(App.BindImageByUrl(""));
        }

        [Fact]
        public void GetImage_and_FixedSize_rules()
        {
            var png = Png();
            var img = App.GetImage(png, 50, 30);
            Assert.Equal(new Size(50, 30), img.Size);
            Assert.Equal(png, img.Tag);
            // The middle pixel, (25, 15), stays blue after scaling to 50×30.
            Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)img).GetPixel(25, 15).ToArgb());
            Assert.Null(App.GetImage(png + ".missing"));
            // A file that is not an image gives null and is not left open.
            File.WriteAllText(png + ".txt", "x");
            Assert.Null(App.GetImage(png + ".txt"));
            // Opening with FileShare.None fails while another handle is open, so this line passes
            // only if GetImage closed the file.
            new FileStream(png + ".txt", FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            var src = Image.FromFile(png);
            // A zero width returns the same instance unscaled.
            Assert.Same(src, App.FixedSize(src, 0, 10));
        }

        [Fact]
        public void SavePanelImagesData_stores_placements_and_deletes_dropped()
        {
            var thetype = "img_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string a = thetype + "a.png", b = thetype + "b.png";
            App.AddNewImg(new ImageInfo { id = "1", filename = a, xx = 0, yy = 0, width = 10, height = 10, thetype = thetype });
            App.AddNewImg(new ImageInfo { id = "1", filename = b, xx = 0, yy = 0, width = 10, height = 10, thetype = thetype });
            var panel = new Panel { Width = 300, Height = 300 };
            panel.Controls.Add(new PictureBox { Name = a, Left = 30, Top = 40, Width = 50, Height = 60 });
            // b is also listed as dropped in the call below, so only a should stay stored.
            panel.Controls.Add(new PictureBox { Name = b });
            var told = false;
            // The handler closes the message box; told shows that a message was shown.
            Ui.OnDialog(f => f.GetType().Name.Contains("MessageBox"), f => { told = true; f.Close(); });
            App.SavePanelImagesData(panel, new List<string> { a, b }, new List<string> { b }, "1", thetype);
            Assert.True(told);
            var row = My.Run<List<ImageInfo>>("select * from imageinfo where thetype='" + thetype + "'").Single();
            // The stored row takes a's position and size from its PictureBox on the panel.
            Assert.Equal(new object[] { a, 30, 40, 50, 60 }, new object[] { row.filename, row.xx, row.yy, row.width, row.height });
        }

        [Fact]
        public void CopyToImage_puts_control_picture_on_clipboard()
        {
            var form = Ui.Show(new Form());
            var panel = new Panel { Width = 120, Height = 70, BackColor = Color.Green };
            form.Controls.Add(panel);
            // Text on the clipboard first, so ContainsImage is false before the copy.
            Clipboard.SetText("x");
            Assert.False(Clipboard.ContainsImage());
            App.CopyToImage(panel);
            Assert.True(Clipboard.ContainsImage());
            form.Close();
        }

        // The screens' menu: 复制图片 copies the url, 删除图片 clears the url and the image.
        static CommonContextMenu Menu(DataGridView dgv, Func<string> currentimg)
        {
            var menu = new CommonContextMenu();
            var evt = new List<Events>();
            App.AddMenu(evt, "复制图片", (s, e) => App.CopyCellImageUrlValue(dgv, currentimg()));
            App.AddMenu(evt, "删除图片", (s, e) => App.DeleteCellImageUrlValue(dgv, currentimg()));
            App.SetMenu(menu, evt);
            return menu;
        }

        static MouseEventArgs RightClick(DataGridView dgv, string column)
        {
            // A point 5 pixels inside the displayed cell of row 0 in that column.
            var r = dgv.GetCellDisplayRectangle(dgv.Columns[column].Index, 0, false);
            return new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + 5, 0);
        }

        [Fact]
        public void DGVimageRightClick_copy_and_delete_image()
        {
            var url = My.hheader + "/files/x" + Guid.NewGuid().ToString("N") + ".png";
            var dgv = Grid(url);
            string currentimg = null;
            var menu = Menu(dgv, () => currentimg);
            // The out value is the url column that belongs to the clicked image column.
            App.DGVimageRightClick(dgv, RightClick(dgv, "theimage1"), menu.contextMenuStrip, out currentimg);
            Assert.Equal("imgurl1", currentimg);
            Assert.True(menu.contextMenuStrip.Visible);
            menu.contextMenuStrip.Items[0].PerformClick();
            Assert.Equal(url, Clipboard.GetText());
            menu.contextMenuStrip.Items[1].PerformClick();
            // Delete leaves an empty string in imgurl1.
            Assert.Equal("", dgv.Rows[0].Cells["imgurl1"].Value);
            menu.contextMenuStrip.Close();
            // With the url now empty, a right-click does not open the menu.
            App.DGVimageRightClick(dgv, RightClick(dgv, "theimage1"), menu.contextMenuStrip, out currentimg);
            Assert.False(menu.contextMenuStrip.Visible);
            dgv.FindForm().Close();
        }

        [Fact]
        public void DGVimageRightClickForTarget_shows_item_only_in_target_column()
        {
            var dgv = Grid("", "");
            string currentimg = null;
            var menu = Menu(dgv, () => currentimg);
            var item = menu.contextMenuStrip.Items[1];
            // The click is in the target column, so the menu and the named item are shown.
            App.DGVimageRightClickForTarget(dgv, RightClick(dgv, "theimage2"), menu.contextMenuStrip, "theimage2", "删除图片", out currentimg);
            Assert.Equal("imgurl2", currentimg);
            Assert.True(menu.contextMenuStrip.Visible && item.Visible);
            menu.contextMenuStrip.Close();
            App.DGVimageRightClickForTarget(dgv, RightClick(dgv, "theimage1"), menu.contextMenuStrip, "theimage2", "删除图片", out currentimg);
            Assert.False(menu.contextMenuStrip.Visible);
            // Clicking outside the target column shows no menu and makes the item unavailable.
            Assert.False(item.Available);
            dgv.FindForm().Close();
        }

        [Fact]
        public void Url_to_local_path_rules()
        {
            var url = Uploaded();
            // The expected path joins My.fp, \img\ and the url tail that starts at its last '/'.
            Assert.Equal(My.fp + "\\img\\" + url.Substring(url.LastIndexOf("/")), App.URLtoFileName(url));
            My.loadimg(url);
            Assert.True(File.Exists(App.URLtoFileName(url)));
            // A name without '/' and a null url both give "".
            Assert.Equal("", App.URLtoFileName("p.png"));
            Assert.Equal("", App.URLtoFileName(null));
            // Fetching a url that is not on the server leaves no file behind.
            My.loadimg(My.hheader + "/files/missing" + Guid.NewGuid().ToString("N") + ".png");
            Assert.False(Directory.GetFiles(Path.Combine(My.fp, "img"), "missing*").Any());
            // Cancel in the file dialog makes AddImagecontrl return "".
            PickFile(null);
            Assert.Equal("", My.AddImagecontrl());
        }
    }
}
