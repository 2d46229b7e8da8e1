using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// A one-line heading in the PngFont; its width follows the text.
    /// </summary>
    public class LabelBox : Control
    {
        /// <summary>
        /// Left and top margin for the text; 5 centres the 8-pixel glyphs in the 18-pixel height
        /// UCItemView gives it.
        /// </summary>
        Point TextPosition = new Point(4, 5);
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
                Width = PngFont.MeasureString(value, PngFont).Width + TextPosition.X * 2;
                Invalidate();
            }
        }

        public LabelBox()
        {
            PngFont = PngFont.ShadowFont;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
            Height = 18;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (!string.IsNullOrEmpty(Text))
                PngFont.DrawString(e.Graphics, Text, TextPosition.X, TextPosition.Y, PngFont);
        }
    }
}
