using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Scrollable list of rows drawn by hand. Derived lists draw each row's content in
    /// OnDrawItem; this base draws the hover and selection background and the row's buttons,
    /// and raises the click events.
    /// </summary>
    public class UCListControl : UCScrollableControl
    {
        #region Variables

        const int itemHeight = 70;

        private UCListItemCollection m_Items = new UCListItemCollection();

        /// <summary>
        /// Paint state of the rows that pass the filter, in list order. Rebuilt when Filter is
        /// set, so rows added since show after the next Filter assignment.
        /// </summary>
        private List<UCListItemRectangleInfo> filteredItems = new List<UCListItemRectangleInfo>();

        /// <summary>
        /// One tooltip is shared by every list, as UCPictureButton shares its own.
        /// </summary>
        private static UCToolTip toolTipForm;
        private UCListItemButton toolTipButton;

        private Brush hoveredBrush = new SolidBrush(Color.FromArgb(48, 255, 255, 255));
        private Brush selectedBrush = new SolidBrush(Color.FromArgb(96, 255, 255, 255));
        private Brush buttonHoveredBrush = new SolidBrush(Color.FromArgb(192, 0, 0, 0));

        #endregion

        #region Events

        public event UCListItemEvent ItemClicked;
        public event UCListItemEvent ItemDoubleClicked;
        public event UCListItemButtonEvent ItemButtonClicked;

        #endregion

        #region Properties

        private string m_Filter = "";
        /// <summary>
        /// Shows only rows whose Name contains the text, ignoring case; "" shows all. Assigning
        /// the same text again re-applies it to the rows added since.
        /// </summary>
        public string Filter
        {
            get { return m_Filter; }
            set
            {
                m_Filter = value ?? "";
                filteredItems.Clear();
                foreach (UCListItem item in m_Items)
                {
                    if (m_Filter.Length == 0 || (item.Name != null && item.Name.IndexOf(m_Filter, StringComparison.CurrentCultureIgnoreCase) >= 0))
                    {
                        UCListItemRectangleInfo rectangleInfo = new UCListItemRectangleInfo(item);
                        rectangleInfo.ItemHeight = itemHeight;
                        filteredItems.Add(rectangleInfo);
                    }
                }
                SetContentHeight(filteredItems.Count * itemHeight);
                Invalidate();
            }
        }

        private int m_SelectedIndex = -1;
        /// <summary>
        /// Index of the selected row in the whole list, -1 for none. Setting it only redraws; the
        /// click events are raised by the mouse alone.
        /// </summary>
        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
            set
            {
                m_SelectedIndex = value;
                Invalidate();
            }
        }

        #endregion

        #region Constructor

        static UCListControl()
        {
            toolTipForm = new UCToolTip();
        }

        public UCListControl()
        {
            BackColor = Color.Transparent;
            ucsRight.SmallChange = itemHeight / 2;

            MouseMove += UCListControl_MouseMove;
            MouseLeave += UCListControl_MouseLeave;
            MouseDown += UCListControl_MouseDown;
            MouseUp += UCListControl_MouseUp;
            MouseClick += UCListControl_MouseClick;
            MouseDoubleClick += UCListControl_MouseDoubleClick;
            Resize += UCListControl_Resize;
        }

        #endregion

        #region List management

        public virtual void Clear()
        {
            m_Items.Clear();
            filteredItems.Clear();
            m_SelectedIndex = -1;
            ShowToolTip(null, Point.Empty);
            SetContentHeight(0);
            Invalidate();
        }

        public virtual void Add(UCListItem item)
        {
            m_Items.Add(item);
        }

        #endregion

        #region Drawing

        /// <summary>
        /// Places every filtered row at its scrolled position and each of its buttons by its
        /// anchor: a Right or Bottom anchor without the opposite one measures Location from the
        /// row's right or bottom edge.
        /// </summary>
        private void LayoutItems()
        {
            int width = ContentWidth;
            int y = -ScrollOffset;
            foreach (UCListItemRectangleInfo rectangleInfo in filteredItems)
            {
                rectangleInfo.ItemWidth = width;
                rectangleInfo.ItemRectangle = new Rectangle(0, y, width, itemHeight);
                foreach (UCListItemButton button in rectangleInfo.Item.ListItemButtons)
                {
                    Rectangle itemRectangle = rectangleInfo.ItemRectangle;
                    int x = (button.Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == AnchorStyles.Right
                        ? itemRectangle.Right - button.Location.X - button.Size.Width
                        : itemRectangle.X + button.Location.X;
                    int by = (button.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == AnchorStyles.Bottom
                        ? itemRectangle.Bottom - button.Location.Y - button.Size.Height
                        : itemRectangle.Y + button.Location.Y;
                    button.ButtonRectangle = new Rectangle(new Point(x, by), button.Size);
                }
                y += itemHeight;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            LayoutItems();
            foreach (UCListItemRectangleInfo rectangleInfo in filteredItems)
            {
                if (rectangleInfo.ItemRectangle.Bottom >= 0 && rectangleInfo.ItemRectangle.Top <= ClientSize.Height)
                {
                    OnDrawItem(e, rectangleInfo.Item, rectangleInfo);
                    DrawItemButtons(e.Graphics, rectangleInfo);
                }
                // Stores this paint's hover state, so the next mouse move can tell whether
                // anything changed.
                rectangleInfo.SavePaintState();
            }
        }

        /// <summary>
        /// Draws the row background: lighter when hovered, lighter still when selected. Derived
        /// lists call this first and draw their content over it.
        /// </summary>
        public virtual void OnDrawItem(PaintEventArgs e, UCListItem item, UCListItemRectangleInfo rectangleInfo)
        {
            if (item.Index == SelectedIndex)
                e.Graphics.FillRectangle(selectedBrush, rectangleInfo.ItemRectangle);
            else if (rectangleInfo.IsHovered)
                e.Graphics.FillRectangle(hoveredBrush, rectangleInfo.ItemRectangle);
        }

        /// <summary>
        /// A VisibleOnHover button is drawn faint until the mouse is over its row; a hovered or
        /// pressed button is darkened behind its image, as UCPictureButton does.
        /// </summary>
        private void DrawItemButtons(Graphics g, UCListItemRectangleInfo rectangleInfo)
        {
            foreach (UCListItemButton button in rectangleInfo.Item.ListItemButtons)
            {
                if (!button.Visible)
                    continue;

                if (button.IsHovered || button.IsClicked)
                    g.FillRectangle(buttonHoveredBrush, button.ButtonRectangle);

                Image image = Properties.Resources.ResourceManager.GetObject(button.ImageKey) as Image;
                if (image == null)
                    continue;

                if (button.VisibilityMode == VisibilityMode.VisibleOnHover && !rectangleInfo.IsHovered)
                {
                    ColorMatrix colorMatrix = new ColorMatrix();
                    colorMatrix.Matrix33 = 0.25f;
                    using (ImageAttributes imageAttributes = new ImageAttributes())
                    {
                        imageAttributes.SetColorMatrix(colorMatrix);
                        g.DrawImage(image, button.ButtonRectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
                    }
                }
                else
                    g.DrawImage(image, button.ButtonRectangle);
            }
        }

        #endregion

        #region Mouse

        private UCListItemRectangleInfo GetItemAt(Point location)
        {
            LayoutItems();
            if (location.X >= ContentWidth)
                return null;
            foreach (UCListItemRectangleInfo rectangleInfo in filteredItems)
            {
                if (rectangleInfo.ItemRectangle.Contains(location))
                    return rectangleInfo;
            }
            return null;
        }

        private static UCListItemButton GetButtonAt(UCListItemRectangleInfo rectangleInfo, Point location)
        {
            foreach (UCListItemButton button in rectangleInfo.Item.ListItemButtons)
            {
                if (button.Visible && button.ButtonRectangle.Contains(location))
                    return button;
            }
            return null;
        }

        /// <summary>
        /// Repaints only when a row's or a button's hover state changed, and points the tooltip
        /// at the hovered button.
        /// </summary>
        private void UCListControl_MouseMove(object sender, MouseEventArgs e)
        {
            UCListItemRectangleInfo hoveredItem = GetItemAt(e.Location);
            UCListItemButton hoveredButton = hoveredItem == null ? null : GetButtonAt(hoveredItem, e.Location);
            bool refreshRequested = false;

            foreach (UCListItemRectangleInfo rectangleInfo in filteredItems)
            {
                rectangleInfo.IsHovered = rectangleInfo == hoveredItem;
                refreshRequested |= rectangleInfo.IsHoverChanged;
                foreach (UCListItemButton button in rectangleInfo.Item.ListItemButtons)
                {
                    refreshRequested |= button.IsHovered != (button == hoveredButton);
                    button.IsHovered = button == hoveredButton;
                }
            }

            ShowToolTip(hoveredButton, e.Location);
            if (refreshRequested)
                Invalidate();
        }

        private void UCListControl_MouseLeave(object sender, EventArgs e)
        {
            foreach (UCListItemRectangleInfo rectangleInfo in filteredItems)
            {
                rectangleInfo.IsHovered = false;
                foreach (UCListItemButton button in rectangleInfo.Item.ListItemButtons)
                {
                    button.IsHovered = false;
                    button.IsClicked = false;
                }
            }
            ShowToolTip(null, Point.Empty);
            Invalidate();
        }

        private void UCListControl_MouseDown(object sender, MouseEventArgs e)
        {
            Focus();
            UCListItemRectangleInfo rectangleInfo = GetItemAt(e.Location);
            if (rectangleInfo == null)
                return;
            UCListItemButton button = GetButtonAt(rectangleInfo, e.Location);
            if (button != null)
            {
                button.IsClicked = true;
                Invalidate();
            }
        }

        private void UCListControl_MouseUp(object sender, MouseEventArgs e)
        {
            foreach (UCListItemRectangleInfo rectangleInfo in filteredItems)
                foreach (UCListItemButton button in rectangleInfo.Item.ListItemButtons)
                    button.IsClicked = false;
            Invalidate();
        }

        /// <summary>
        /// A click on a button raises only ItemButtonClicked; a click elsewhere on a row selects
        /// it and raises ItemClicked.
        /// </summary>
        private void UCListControl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            UCListItemRectangleInfo rectangleInfo = GetItemAt(e.Location);
            if (rectangleInfo == null)
                return;
            UCListItemButton button = GetButtonAt(rectangleInfo, e.Location);
            if (button != null)
            {
                if (ItemButtonClicked != null)
                    ItemButtonClicked(this, new UCListItemButtonEventArgs(rectangleInfo.Item, button));
                return;
            }

            SelectedIndex = rectangleInfo.Item.Index;
            if (ItemClicked != null)
                ItemClicked(this, new UCListItemEventArgs(rectangleInfo.Item));
        }

        /// <summary>
        /// The first click of the pair has already been handled by MouseClick; a double click on a
        /// button is not also a double click on the row.
        /// </summary>
        private void UCListControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            UCListItemRectangleInfo rectangleInfo = GetItemAt(e.Location);
            if (rectangleInfo == null || GetButtonAt(rectangleInfo, e.Location) != null)
                return;
            if (ItemDoubleClicked != null)
                ItemDoubleClicked(this, new UCListItemEventArgs(rectangleInfo.Item));
        }

        /// <summary>
        /// The tooltip sits 16 px right of and 34 px above the pointer, clamped to the control's
        /// top, as for UCPictureButton. A null button hides it if this list showed it.
        /// </summary>
        private void ShowToolTip(UCListItemButton button, Point location)
        {
            if (button == null || string.IsNullOrEmpty(button.ToolTip))
            {
                if (toolTipButton != null)
                    toolTipForm.Text = null;
                toolTipButton = null;
                return;
            }

            toolTipButton = button;
            toolTipForm.Owner = this.ParentForm;
            Point p = new Point(location.X + 16, location.Y - 34);
            if (p.Y < 0)
                p = new Point(p.X, 0);
            toolTipForm.Location = PointToScreen(p);
            toolTipForm.Text = button.ToolTip;
        }

        #endregion

        #region Event Handlers

        private void UCListControl_Resize(object sender, EventArgs e)
        {
            SetContentHeight(filteredItems.Count * itemHeight);
            Invalidate();
        }

        #endregion
    }
}
