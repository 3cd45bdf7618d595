/*
 * A Label that draws a one-pixel light gray border over its normal painting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace webapp
{
    public class GrayBorderLabel : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Pen pen = new Pen(Color.LightGray, 1))
            {
                // Subtracting one keeps the right and bottom edges inside the drawable area.
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
    }
}
