/*
 * Paints an inventory background image, then draws each item's image in a grid of 9 columns with
 * 36-pixel cells. Images come from the shared image loader, which returns a placeholder while a
 * load is pending. Each key that is drawn is recorded, so that when the loader reports that one of
 * those keys has loaded, the grid asks the UI thread to repaint it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenteVel.Client.Properties;

namespace FenteVel.Client.UserInterface
{
    public partial class UCInventoryGrid : UserControl
    {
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
                // The setter requests a repaint so that the new list appears.
                this.Invalidate();
            }
        }

        /// <summary>
        /// Filled during paint; the loader callback reads it on the loader thread, so both sides
        /// lock it.
        /// </summary>
        HashSet<String> VisibleImageKeys = new HashSet<string>();

        public UCInventoryGrid()
        {
            InitializeComponent();
            UCImageLoader.ImageLoaded += UCImageLoader_ImageLoaded;
        }

        ~UCInventoryGrid()
        {
            // Removes the handler from the static event that the constructor subscribed to.
            UCImageLoader.ImageLoaded -= UCImageLoader_ImageLoaded;
        }

        private void UCImageLoader_ImageLoaded(UCImageEventArgs e)
        {
            lock (VisibleImageKeys)
            {
                // The repaint request is posted to the UI thread, since the loader thread must not
                // touch the control's handle.
                if (VisibleImageKeys.Contains(e.Key) && this.IsHandleCreated) this.BeginInvoke((MethodInvoker)this.Invalidate);
            }
        }

        private void UCInventoryGrid_Paint(object sender, PaintEventArgs e)
        {
            // Draw the inventory grid
            e.Graphics.DrawImage(Properties.Resources.InventoryGrid, 0, 0);
            
            // Draw items
            if (InventoryItems == null) return;
            int x, y, sx, sy;
            Image img;
            string key;
            foreach (UCInventoryItem item in InventoryItems)
            {
                // A slot whose item the data file lacks has no image to draw.
                if (item.Item == null)
                    continue;

                // Slot 11 gives column 2 and row 1, which places the image at (74, 38) with the
                // 2-pixel offset.
                x = item.Slot % 9;
                y = item.Slot / 9;
                sx = (x * 36) + 2;
                sy = (y * 36) + 2;

                key = item.Item.ImageNormalKey;
                // Returns the waiting placeholder until the image loads; the ImageLoaded handler
                // then invalidates the grid, and the next paint gets the real image.
                img = UCImageLoader.GetImage(key);
                lock (VisibleImageKeys)
                {
                    VisibleImageKeys.Add(key);
                }
                e.Graphics.DrawImage(img, sx, sy);
            }
        }

        private void UCInventoryGrid_Load(object sender, EventArgs e)
        {

        }
    }
}
