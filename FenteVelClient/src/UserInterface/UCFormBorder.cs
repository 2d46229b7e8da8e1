/*
 * Draws a beveled grey window frame with stepped corners and the title "Mailbox" into an
 * off-screen bitmap the size of the control, and paints that bitmap on every Paint. The bitmap is
 * built only when no cached copy exists. Any size change drops the cache, so the next paint
 * rebuilds the frame at the new width and height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public partial class UCFormBorder : UserControl
    {
        /// <summary>
        /// Holds the rendered frame between paints; null means the next Paint must rebuild it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private Image CachedImage { get; set; }
        /// <summary>
        /// Pens of width 2 and 4 are centred on their coordinates, so each line covers about one or
        /// two pixels on either side of it.
        /// </summary>
        private Pen blackBorderPen = new Pen(Color.Black, 2);
        private Pen whiteBorderPen = new Pen(Color.White, 4);
        /// <summary>
        /// Alpha is 0, so this pen has no visible colour of its own.
        /// </summary>
        private Pen transparentBorderPen = new Pen(Color.FromArgb(0, 0, 0, 0), 2);
        private Pen darkGrayBorderPen = new Pen(Color.FromArgb(85, 85, 85), 4);

        public UCFormBorder()
        {
            InitializeComponent();
        }

        private void UCFormBorder_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.Transparent;
        }

        private void UCFormBorder_Paint(object sender, PaintEventArgs e)
        {
            // Nothing below runs while a cached image exists, so the frame is drawn once per size.
            if (CachedImage == null)
            {
                Size size = this.Size;
                // The Bitmap constructor rejects a zero width or height, so the control needs a
                // non-empty size when it paints.
                Bitmap image = new Bitmap(size.Width, size.Height);
                Graphics g = Graphics.FromImage(image);

                // Fill area
                g.FillRectangle(new SolidBrush(Color.FromArgb(198, 198, 198)), 4, 4, this.Width - 6, this.Height - 10);

                // Draw border
                g.DrawLine(blackBorderPen, 4, 1, this.Width - 6, 1);
                // Short black segments like this one step the outline inward at each corner,
                // giving the corners a clipped look instead of a square one.
                g.DrawLine(blackBorderPen, 2, 3, 4, 3);
                g.DrawLine(blackBorderPen, 1, 4, 1, this.Height - 6);
                g.DrawLine(blackBorderPen, 2, this.Height - 5, 4, this.Height - 5);
                g.DrawLine(blackBorderPen, 4, this.Height - 3, 6, this.Height - 3);
                g.DrawLine(blackBorderPen, 6, this.Height - 1, this.Width - 4, this.Height - 1);
                g.DrawLine(blackBorderPen, this.Width - 6, 3, this.Width - 4, 3);
                g.DrawLine(blackBorderPen, this.Width - 4, 5, this.Width - 2, 5);
                g.DrawLine(blackBorderPen, this.Width - 4, this.Height - 3, this.Width - 2, this.Height - 3);
                g.DrawLine(blackBorderPen, this.Width - 1, 6, this.Width - 1, this.Height - 4);

                // Draw highlights
                g.DrawLine(whiteBorderPen, 4, 4, this.Width - 6, 4);
                // White on the top and left edges and dark grey on the bottom and right edges give
                // the frame a raised look.
                g.DrawLine(whiteBorderPen, 6, 6, 8, 6);
                g.DrawLine(whiteBorderPen, 4, 4, 4, this.Height - 6);
                g.DrawLine(darkGrayBorderPen, 6, this.Height - 4, this.Width - 4, this.Height - 4);
                g.DrawLine(darkGrayBorderPen, this.Width - 6, this.Height - 6, this.Width - 8, this.Height - 6);
                g.DrawLine(darkGrayBorderPen, this.Width - 4, 6, this.Width - 4, this.Height - 4);

                // Draw transparency
                g.DrawLine(transparentBorderPen, 0, 1, 4, 1);
                g.DrawLine(transparentBorderPen, 0, 3, 2, 3);
                g.DrawLine(transparentBorderPen, this.Width - 6, 1, this.Width, 1);
                g.DrawLine(transparentBorderPen, this.Width - 4, 3, this.Width, 3);
                g.DrawLine(transparentBorderPen, this.Width - 2, 5, this.Width, 5);
                g.DrawLine(transparentBorderPen, this.Width - 4, this.Height - 1, this.Width, this.Height - 1);
                g.DrawLine(transparentBorderPen, this.Width - 2, this.Height - 3, this.Width, this.Height - 3);
                g.DrawLine(transparentBorderPen, 0, this.Height - 1, 6, this.Height - 1);
                g.DrawLine(transparentBorderPen, 0, this.Height - 3, 4, this.Height - 3);
                g.DrawLine(transparentBorderPen, 0, this.Height - 5, 2, this.Height - 5);

                // Draw title
                PngFont.DrawString(g, "Mailbox", 16, 13, new PngFont(false, true, Color.FromArgb(85, 85, 85)));

                // The bitmap is kept until the size changes, so later paints only copy it.
                CachedImage = image;
            }
            e.Graphics.DrawImage(CachedImage, 0, 0);
        }

        private void UCFormBorder_SizeChanged(object sender, EventArgs e)
        {
            // Clearing the cache makes the next Paint rebuild the frame, because the old bitmap
            // has the old dimensions.
            CachedImage = null;
        }
    }
}
