/*
 * Draws each property's key with nameFont at the left margin and its value with valueFont from x
 * 110, wrapping values to the width left over. Setting Item measures every value with the same
 * width and font that OnPaint draws it with. It adds 4 pixels per row plus 8 above and below, so
 * Height matches the painted rows. For example, two values that each measure 10 pixels high give 8
 * + 14 + 14 + 8 = 44.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Lists an item's Properties as name and value, one row each, with long values wrapped. Its
    /// Height is set from the rows when Item is set, so the caller can place things below it.
    /// </summary>
    public class PropertyBox : UserControl
    {
        const int margin = 8;
        const int valueColumn = 110;
        const int rowSpace = 4;

        private PngFont nameFont = new PngFont(true, false, Color.FromArgb(160, 160, 160));
        private PngFont valueFont = new PngFont(true, false, Color.White);
        private List<KeyValuePair<string, string>> properties = new List<KeyValuePair<string, string>>();

        private UCItem m_Item;
        public UCItem Item
        {
            get { return m_Item; }
            set
            {
                m_Item = value;
                // A null item shows no rows; otherwise the item's own Properties list is kept by
                // reference and painted as it is at paint time.
                properties = value == null ? new List<KeyValuePair<string, string>>() : value.Properties;

                // Height is worked out from the Width at this moment, so set Item again after a
                // width change to measure again.
                int height = margin;
                foreach (KeyValuePair<string, string> property in properties)
                    height += PngFont.MeasureString(property.Value, ValueWidth, valueFont).Height + rowSpace;
                Height = height + margin;

                Invalidate();
            }
        }

        private int ValueWidth
        {
            // Values wrap to the space right of column 110, less the right margin, but never
            // narrower than 16; a 200-wide box gives 200 - 110 - 8 = 82.
            get { return System.Math.Max(Width - valueColumn - margin, 16); }
        }

        public PropertyBox()
        {
            DoubleBuffered = true;
            BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int y = margin;
            foreach (KeyValuePair<string, string> property in properties)
            {
                PngFont.DrawString(e.Graphics, property.Key + ":", margin, y, nameFont);
                // Each row advances by the drawn value's height, which may span several lines, so
                // each key lines up with the first line of its value.
                y += PngFont.DrawString(e.Graphics, property.Value, valueColumn, y, ValueWidth, valueFont).Height + rowSpace;
            }
        }
    }
}
