/*
 * Draws its Text with a bitmap font that has a text colour and a shadow colour. Changing either
 * colour rebuilds the PngFont from both current colours and repaints. The text starts at (11, 15),
 * and the x position is adjusted only for top-centre and top-right alignment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public partial class UCLabel : UserControl
    {
        private Color textColor;
        private Color textShadowColor;

        public Color TextColor
        {
            get { return textColor; }
            set
            {
                textColor = value;
                // Both colours are passed on each rebuild, so setting one colour keeps the other.
                this.PngFont = new PngFont(true, textColor, textShadowColor);
                this.Invalidate();
            }
        }

        public Color TextShadowColor
        {
            get { return textShadowColor; }
            set
            {
                textShadowColor = value;
                this.PngFont = new PngFont(true, textColor, textShadowColor);
                this.Invalidate();
            }
        }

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
                // Refresh repaints immediately, while the colour setters only invalidate.
                this.Refresh();
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ContentAlignment TextAlign { get; set; }

        Point TextPosition = new Point(11, 15);
        public PngFont PngFont { get; set; }
        
        public UCLabel()
        {
            // TextColor is set first, while the shadow colour still has its default; the next line
            // rebuilds the font with both chosen colours.
            TextColor = Color.FromArgb(160, 160, 160);
            TextShadowColor = Color.FromArgb(40, 40, 40);
            Text = this.Name;
            TextAlign = ContentAlignment.TopLeft;

            InitializeComponent();
        }

        private void UCLabel_Load(object sender, EventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // y stays 15 for every alignment, so middle and bottom alignments draw at the top like
            // TopLeft.
            int x = TextPosition.X, y = TextPosition.Y;
            Size size = PngFont.MeasureString(this.Text, this.PngFont);

            if (!string.IsNullOrEmpty(this.Text))
            {
                switch (TextAlign)
                {
                    case ContentAlignment.TopCenter:
                        // With a width of 150 and text 40 pixels wide, TopCenter gives x = 55.
                        x = (this.Width - size.Width) / 2;
                        break;
                    case ContentAlignment.TopRight:
                        // Keeps an 11-pixel right margin, matching the left one: with a width of
                        // 150 and text 40 pixels wide, x = 99.
                        x = this.Width - TextPosition.X - size.Width;
                        break;
                }

                PngFont.DrawString(e.Graphics, this.Text, x, y, this.PngFont);
            }
        }
    }
}
