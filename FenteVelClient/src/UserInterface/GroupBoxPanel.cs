using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Panel with a two-pixel frame around its Padding, in the colours of UCFormBorder.
    /// </summary>
    public class GroupBoxPanel : Panel
    {
        private Pen blackBorderPen = new Pen(Color.Black, 1);
        private Pen darkGrayBorderPen = new Pen(Color.FromArgb(85, 85, 85), 1);

        public GroupBoxPanel()
        {
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.DrawRectangle(blackBorderPen, 0, 0, Width - 1, Height - 1);
            e.Graphics.DrawRectangle(darkGrayBorderPen, 1, 1, Width - 3, Height - 3);
        }

        protected override void OnResize(System.EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // The frame follows the size, so the whole panel is redrawn.
            Invalidate();
        }
    }
}
