using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// One page of a SideTabControl: the controls shown right of the button column, and the 32 by
    /// 32 icon drawn on its button.
    /// </summary>
    public class SideTabPage : Panel
    {
        private bool m_Visible = true;

        /// <summary>
        /// Position in the owning collection, kept up to date by SideTabPageCollection.
        /// </summary>
        public int Index { get; set; }

        public Image Image { get; set; }

        public SideTabControl TabControl { get; set; }

        /// <summary>
        /// Whether the page is offered in the tab strip. It is a stored flag, so a hidden parent
        /// does not make it read false; the tab control shows only the selected page's controls
        /// by itself.
        /// </summary>
        public new bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                // The strip repaints, and its paint moves the selection off a page no longer
                // offered.
                if (TabControl != null)
                    TabControl.Invalidate();
            }
        }

        public SideTabPage()
        {
            BackColor = Color.Transparent;
        }
    }
}
