/*
 * List control that draws world entries with an image and a name. It repaints when the image
 * loader reports an image for an entry drawn on screen. OnPaint empties a set of visible image
 * keys, and OnDrawItem adds each world item's key, so the set holds the keys drawn since the last
 * OnPaint. The loader's event checks that set under the same lock. WorldItems collects the world
 * entries passed to Add and is emptied by Clear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using FenteVel.Messages;
using System.Drawing;
using FenteVel.Client.Properties;

namespace FenteVel.Client.UserInterface
{
    public class UCWorldList : UCListControl
    {

        #region Variables

        /// <summary>
        /// Filled by Add with UCWorldItem entries only, in the order they were added.
        /// </summary>
        public List<UCWorldItem> WorldItems = new List<UCWorldItem>();

        /// <summary>
        /// Shared between the load handler and the paint methods, so every access locks on the set
        /// itself.
        /// </summary>
        private HashSet<string> VisibleImageKeys = new HashSet<string>();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #endregion

        #region Constructor

        public UCWorldList()
        {
            InitializeComponent();
            // ImageLoaded is static on UCImageLoader, so this one subscription receives every
            // image load, not just loads for this list.
            UCImageLoader.ImageLoaded += new ImageLoadedEvent(UCImageLoader_ImageLoaded);
        }

        #endregion

        #region Events management

        void UCImageLoader_ImageLoaded(UCImageEventArgs e)
        {
            // The lock keeps this check consistent with OnPaint clearing the set and OnDrawItem
            // adding to it.
            lock (VisibleImageKeys)
            {
                // Repaint only if the loaded image is one currently on screen. The request is
                // posted to the UI thread, since the loader thread must not touch the handle.
                if (VisibleImageKeys.Contains(e.Key) && IsHandleCreated)
                    BeginInvoke((MethodInvoker)Invalidate);
            }

        }

        #endregion

        #region Form events

        private void UCWorldGrid_Load(object sender, EventArgs e)
        {

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            lock (VisibleImageKeys)
            {
                // Cleared before drawing, so items that are no longer drawn stop causing repaints
                // when their images load.
                VisibleImageKeys.Clear();
            }
            base.OnPaint(e);
        }

        private void UCWorldGrid_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion

        #region List management

        public override void Clear()
        {
            base.Clear();
            // Empties WorldItems along with the base list, so no stale world entries remain.
            WorldItems.Clear();
        }

        public override void Add(UCListItem item)
        {
            base.Add(item);
            // Items that are not worlds go only to the base list.
            if (item is UCWorldItem)
                WorldItems.Add(item as UCWorldItem);
        }

        public override void OnDrawItem(PaintEventArgs e, UCListItem item, UCListItemRectangleInfo rectangleInfo)
        {
            // Base drawing runs first, so the world image and name are painted over it.
            base.OnDrawItem(e, item, rectangleInfo);
            UCWorldItem worldItem = item as UCWorldItem;
            // Non-world items get only the base drawing and add no image key.
            if (worldItem == null)
                return;
            lock (VisibleImageKeys)
            {
                // Records the key, so a later load of this image triggers a repaint.
                VisibleImageKeys.Add(worldItem.WorldImageKey);
            }

            Image img = UCImageLoader.GetImageManually(worldItem.WorldImageKey, Resources.ServerMissingImage);
            // The image is drawn 3 pixels in from the item's top-left corner.
            e.Graphics.DrawImage(img, rectangleInfo.ItemRectangle.X + 3, rectangleInfo.ItemRectangle.Y + 3);

            // The name starts 5 pixels past the item width. For example, an item at X=10 with
            // ItemWidth 64 puts the text at X=79, 5 pixels below the item's top.
            int x = rectangleInfo.ItemRectangle.X + item.ItemWidth + 5;
            int y = rectangleInfo.ItemRectangle.Y + 5;
            PngFont.DrawString(e.Graphics, worldItem.Name, x, y, PngFont.ShadowFontBig);

        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCWorldGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCWorldGrid";
            this.Load += new System.EventHandler(this.UCWorldGrid_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UCWorldGrid_Paint);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
