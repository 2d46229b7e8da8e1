/*
 * Shows one line of PngFont text in a small framed, always-on-top window sized to fit that text.
 * Assigning Text measures the text, sizes the window with a TextPosition margin on each side,
 * shows it if hidden and repaints it. Assigning null hides the window instead. The window never
 * takes the focus, so input stays with the control under the pointer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// A borderless window that shows one line of PngFont text at Location. Setting Text shows it
    /// without taking the focus; setting null hides it.
    /// </summary>
    public class UCToolTip : Form
    {
        /// <summary>
        /// Left and top margin for the text inside the frame.
        /// </summary>
        Point TextPosition = new Point(6, 6);
        public PngFont PngFont { get; set; }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;

                if (value == null)
                {
                    Hide();
                    return;
                }

                Size size = PngFont.MeasureString(value, PngFont);
                // With the 6 px margin, text measuring 80 by 10 gives a 92 by 22 window.
                Size = new Size(size.Width + TextPosition.X * 2, size.Height + TextPosition.Y * 2);
                if (!Visible)
                    Show();
                Invalidate();
            }
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public UCToolTip()
        {
            PngFont = new PngFont(false, Color.White, Color.FromArgb(40, 40, 40));

            FormBorderStyle = FormBorderStyle.None;
            // Manual placement lets the Location the caller assigns decide where the window
            // appears.
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            DoubleBuffered = true;
            BackColor = Color.FromArgb(16, 0, 16);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The frame is inset one pixel from the window's edge.
            e.Graphics.DrawRectangle(UCStyles.BlackBorderPen, 1, 1, Width - 2, Height - 2);
            if (!string.IsNullOrEmpty(Text))
                PngFont.DrawString(e.Graphics, Text, TextPosition.X, TextPosition.Y, PngFont);
        }
    }
}
