/*
 * Shows a list of inventory entries as 36-pixel slots in 40 by 48 cells, filled left to right and
 * then top to bottom, and lets a click select one. The column count comes from ContentWidth.
 * Painting and hit testing both use GetSlotRectangle, which subtracts ScrollOffset, so a click
 * lands on the slot drawn under it. The content height is recomputed whenever the list or the size
 * changes. Images come from UCImageLoader, and the keys of drawn images are remembered so that a
 * later load of one of them repaints the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// The sale inventory as a grid of slots: items are laid out in list order (not by Slot), as
    /// many per row as fit, each with its quantity in the slot's corner and its price below.
    /// </summary>
    public class UCBuySellInventoryGrid : UCScrollableControl
    {
        #region Variables

        const int slotSize = 36;
        /// <summary>
        /// Each cell leaves 4 pixels right of the slot and 12 below it for the price line.
        /// </summary>
        const int cellWidth = slotSize + 4;
        const int cellHeight = slotSize + 12;

        private Pen darkBorder = new Pen(Color.FromArgb(55, 55, 55), 2);
        private Pen lightBorder = new Pen(Color.White, 2);
        private Brush slotBrush = new SolidBrush(Color.FromArgb(139, 139, 139));
        private Brush slotSelectedBrush = new SolidBrush(Color.FromArgb(198, 198, 198));

        /// <summary>
        /// Filled by OnPaint on the UI thread and read by the ImageLoaded handler on the loader
        /// thread, so both take this lock; keys are added here and never removed.
        /// </summary>
        HashSet<String> VisibleImageKeys = new HashSet<string>();

        /// <summary>
        /// Compared by reference in OnPaint to choose the lighter slot brush.
        /// </summary>
        private UCInventoryItem selectedInventoryItem;

        #endregion

        #region Events

        /// <summary>
        /// Raised with the clicked slot's item.
        /// </summary>
        public event UCItemEvent SelectedItemChanged;

        #endregion

        #region Properties

        private List<UCInventoryItem> m_InventoryItems;
        public List<UCInventoryItem> InventoryItems
        {
            get
            {
                return m_InventoryItems;
            }
            set
            {
                m_InventoryItems = value;
                // The scroll range follows the new item count before the repaint.
                SetContentHeight(GetContentHeight());
                this.Invalidate();
            }
        }

        #endregion

        #region Constructor

        public UCBuySellInventoryGrid()
        {
            BackColor = Color.Transparent;
            // One scroll step moves by one row of cells.
            ucsRight.SmallChange = cellHeight;

            MouseDown += UCBuySellInventoryGrid_MouseDown;
            Resize += UCBuySellInventoryGrid_Resize;
            UCImageLoader.ImageLoaded += UCImageLoader_ImageLoaded;
        }

        #endregion

        #region Layout

        private int Columns
        {
            // At least one column, even when the content is narrower than a cell; a width of 130
            // gives 130 / 40 = 3 columns.
            get { return Math.Max(1, ContentWidth / cellWidth); }
        }

        private int GetContentHeight()
        {
            if (InventoryItems == null)
                return 0;
            // Rounds the row count up: 7 items in 3 columns give (7 + 2) / 3 = 3 rows, or 144
            // pixels; an empty list gives 0.
            return (InventoryItems.Count + Columns - 1) / Columns * cellHeight;
        }

        private Rectangle GetSlotRectangle(int index)
        {
            // With 3 columns, index 4 falls in column 1, row 1: x 40, and y 48 minus the scroll
            // offset.
            return new Rectangle((index % Columns) * cellWidth, (index / Columns) * cellHeight - ScrollOffset, slotSize, slotSize);
        }

        #endregion

        #region Drawing

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (InventoryItems == null) return;

            Rectangle slot;
            Image img;
            string key;
            for (int index = 0; index < InventoryItems.Count; index++)
            {
                slot = GetSlotRectangle(index);
                // Skips cells wholly above or below the view; the test uses the full cell height,
                // so a partly visible price line still gets drawn.
                if (slot.Y + cellHeight < 0 || slot.Top > ClientSize.Height)
                    continue;
                UCInventoryItem item = InventoryItems[index];

                // A sunken slot: dark on the top and left, light on the bottom and right.
                e.Graphics.FillRectangle(item == selectedInventoryItem ? slotSelectedBrush : slotBrush, slot);
                e.Graphics.DrawLine(darkBorder, slot.X + 1, slot.Y, slot.X + 1, slot.Bottom - 1);
                e.Graphics.DrawLine(darkBorder, slot.X, slot.Y + 1, slot.Right - 1, slot.Y + 1);
                e.Graphics.DrawLine(lightBorder, slot.X + 1, slot.Bottom - 1, slot.Right, slot.Bottom - 1);
                e.Graphics.DrawLine(lightBorder, slot.Right - 1, slot.Y + 1, slot.Right - 1, slot.Bottom);

                // An entry without an item still draws an empty slot, its quantity and its price.
                if (item.Item != null)
                {
                    key = item.Item.ImageNormalKey;
                    img = UCImageLoader.GetImage(key);
                    lock (VisibleImageKeys)
                    {
                        VisibleImageKeys.Add(key);
                    }
                    // The 32-pixel image sits inside the 2-pixel border of the 36-pixel slot.
                    e.Graphics.DrawImage(img, slot.X + 2, slot.Y + 2, 32, 32);
                }

                // The quantity sits in the bottom-right corner like a stack count, the price
                // under the slot.
                string quantity = item.Quantity.ToString();
                Size quantitySize = PngFont.MeasureString(quantity, PngFont.ShadowFont);
                PngFont.DrawString(e.Graphics, quantity, slot.Right - quantitySize.Width - 2, slot.Bottom - quantitySize.Height - 2, PngFont.ShadowFont);
                // The format groups thousands and shows at most two decimals, following the
                // current culture; with US settings, 1234.5 prints as 1,234.5.
                PngFont.DrawString(e.Graphics, item.PurchasePrice.ToString("#,##0.##"), slot.X + 1, slot.Bottom + 2, PngFont.ShadowFont);
            }
        }

        #endregion

        #region Event Handlers

        private void UCImageLoader_ImageLoaded(UCImageEventArgs e)
        {
            // Taking the same lock as OnPaint keeps this check from running while a paint is
            // adding keys.
            lock (VisibleImageKeys)
            {
                // The repaint request is posted to the UI thread, since the loader thread must not
                // touch the control's handle.
                if (VisibleImageKeys.Contains(e.Key) && this.IsHandleCreated) this.BeginInvoke((MethodInvoker)this.Invalidate);
            }
        }

        private void UCBuySellInventoryGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus is taken on every click, even one that hits no slot.
            Focus();
            if (InventoryItems == null)
                return;
            for (int index = 0; index < InventoryItems.Count; index++)
            {
                // A click on the price area or on the gap between slots misses every rectangle and
                // changes nothing.
                if (!GetSlotRectangle(index).Contains(e.Location))
                    continue;
                selectedInventoryItem = InventoryItems[index];
                Invalidate();
                // The event carries the entry's Item, which may be null.
                if (SelectedItemChanged != null)
                    SelectedItemChanged(this, new UCItemEventArgs(selectedInventoryItem.Item));
                return;
            }
        }

        private void UCBuySellInventoryGrid_Resize(object sender, EventArgs e)
        {
            // The column count depends on the width, so a resize can change the row count and the
            // scroll range.
            SetContentHeight(GetContentHeight());
            Invalidate();
        }

        #endregion
    }
}
