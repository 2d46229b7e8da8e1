/*
 * Holds a list item's rectangle, size and hover flag. It reports a hover change by comparing the
 * current flag with the value SavePaintState last stored, so a change keeps being reported until
 * that method is called.
 */
using System.Drawing;

namespace FenteVel.Client.UserInterface
{
    public class UCListItemRectangleInfo
    {
        private bool m_IsItemHoveredPrev;

        public Rectangle ItemRectangle { get; set; }
        public UCListItem Item { get; set; }
        public bool IsHovered { get; set; }
        public bool IsHoverChanged
        {
            get
            {
                // This is false before the first hover, because both flags start false.
                return m_IsItemHoveredPrev != this.IsHovered;
            }
        }
        public UCListItemRectangleInfo(UCListItem item)
        {
            this.Item = item;
        }

        public int ItemWidth { get; set; }
        public int ItemHeight { get; set; }

        public void SavePaintState()
        {
            m_IsItemHoveredPrev = this.IsHovered;
        }
    }
}
