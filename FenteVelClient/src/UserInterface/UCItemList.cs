using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Item browser of a side tab: one row per item with its small icon and label, narrowed by
    /// Filter. The same UCItem can be listed in several lists, so the list only reads its items.
    /// </summary>
    public class UCItemList : UCScrollableControl
    {
        #region Variables

        const int itemHeight = 18;

        private UCItemCollection m_Items = new UCItemCollection();

        /// <summary>
        /// Items that pass the filter, in list order. Rebuilt when Filter is set.
        /// </summary>
        private List<UCItem> filteredItems = new List<UCItem>();

        private UCItem hoveredItem;

        private Brush hoveredBrush = new SolidBrush(Color.FromArgb(48, 255, 255, 255));
        private Brush selectedBrush = new SolidBrush(Color.FromArgb(96, 255, 255, 255));

        #endregion

        #region Events

        public event UCItemEvent SelectedItemChanged;
        public event UCItemEvent ItemDoubleClicked;
        /// <summary>
        /// Raised instead of ItemDoubleClicked when Shift is held.
        /// </summary>
        public event UCItemEvent ShiftItemDoubleClicked;

        #endregion

        #region Properties

        public UCItemCollection Items
        {
            get { return m_Items; }
        }

        private UCItem m_SelectedItem;
        /// <summary>
        /// The clicked item, or null. It is cleared when the filter hides it.
        /// </summary>
        public UCItem SelectedItem
        {
            get { return m_SelectedItem; }
        }

        private string m_Filter = "";
        /// <summary>
        /// Shows only items whose label or name contains the text, ignoring case; "" shows all.
        /// Assigning the same text again re-applies it to the items added since. A new text
        /// scrolls back to the top.
        /// </summary>
        public string Filter
        {
            get { return m_Filter; }
            set
            {
                string filter = value ?? "";
                if (filter != m_Filter)
                    ucsRight.Value = 0;
                m_Filter = filter;

                filteredItems.Clear();
                foreach (UCItem item in m_Items)
                {
                    if (m_Filter.Length == 0 || Contains(item.Label, m_Filter) || Contains(item.Name, m_Filter))
                        filteredItems.Add(item);
                }
                SetContentHeight(filteredItems.Count * itemHeight);

                if (m_SelectedItem != null && !filteredItems.Contains(m_SelectedItem))
                    SetSelectedItem(null);
                Invalidate();
            }
        }

        #endregion

        #region Constructor

        public UCItemList()
        {
            BackColor = Color.Transparent;
            ucsRight.SmallChange = itemHeight * 3;

            MouseMove += UCItemList_MouseMove;
            MouseLeave += UCItemList_MouseLeave;
            MouseDown += UCItemList_MouseDown;
            MouseDoubleClick += UCItemList_MouseDoubleClick;
            Resize += UCItemList_Resize;
        }

        #endregion

        #region Helpers

        private static bool Contains(string text, string filter)
        {
            return text != null && text.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        private UCItem GetItemAt(Point location)
        {
            if (location.X < 0 || location.X >= ContentWidth || location.Y < 0)
                return null;
            int index = (location.Y + ScrollOffset) / itemHeight;
            if (index >= filteredItems.Count)
                return null;
            return filteredItems[index];
        }

        private void SetSelectedItem(UCItem item)
        {
            if (item == m_SelectedItem)
                return;
            m_SelectedItem = item;
            Invalidate();
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, new UCItemEventArgs(item));
        }

        #endregion

        #region Drawing

        /// <summary>
        /// Draws only the rows inside the control: the 16 px icon, then the label beside it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = ContentWidth;
            int offset = ScrollOffset;
            for (int index = offset / itemHeight; index < filteredItems.Count; index++)
            {
                int y = index * itemHeight - offset;
                if (y > ClientSize.Height)
                    break;

                UCItem item = filteredItems[index];
                Rectangle rowRectangle = new Rectangle(0, y, width, itemHeight);
                if (item == m_SelectedItem)
                    e.Graphics.FillRectangle(selectedBrush, rowRectangle);
                else if (item == hoveredItem)
                    e.Graphics.FillRectangle(hoveredBrush, rowRectangle);

                Image image = item.ImageSmall;
                if (image != null)
                    e.Graphics.DrawImage(image, 1, y + 1, 16, 16);
                PngFont.DrawString(e.Graphics, item.Label, 20, y + 5, PngFont.ShadowFont);
            }
        }

        #endregion

        #region Event Handlers

        private void UCItemList_MouseMove(object sender, MouseEventArgs e)
        {
            UCItem item = GetItemAt(e.Location);
            if (item != hoveredItem)
            {
                hoveredItem = item;
                Invalidate();
            }
        }

        private void UCItemList_MouseLeave(object sender, EventArgs e)
        {
            hoveredItem = null;
            Invalidate();
        }

        /// <summary>
        /// Any button selects, so the context menu acts on the item under the pointer.
        /// </summary>
        private void UCItemList_MouseDown(object sender, MouseEventArgs e)
        {
            Focus();
            UCItem item = GetItemAt(e.Location);
            if (item != null)
                SetSelectedItem(item);
        }

        private void UCItemList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            UCItem item = GetItemAt(e.Location);
            if (item == null)
                return;
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                if (ShiftItemDoubleClicked != null)
                    ShiftItemDoubleClicked(this, new UCItemEventArgs(item));
            }
            else if (ItemDoubleClicked != null)
                ItemDoubleClicked(this, new UCItemEventArgs(item));
        }

        private void UCItemList_Resize(object sender, EventArgs e)
        {
            SetContentHeight(filteredItems.Count * itemHeight);
            Invalidate();
        }

        #endregion
    }
}
