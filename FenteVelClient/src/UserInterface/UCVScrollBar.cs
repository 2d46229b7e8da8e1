using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Vertical scrollbar drawn by hand in a game look. Value runs from Minimum to Maximum -
    /// LargeChange, and LargeChange is the span the thumb stands for.
    /// </summary>
    public class UCVScrollBar : UserControl
    {
        /// <summary>
        /// The numeric values are explicit, so they stay fixed if members are reordered.
        /// </summary>
        public enum LayoutStyles
        {
            MinecraftThin = 0x00,
            MinecraftWide = 0x01
        }

        /// <summary>
        /// The minimum value
        /// </summary>
        private int m_Minimum = 0;

        /// <summary>
        /// The maximum value
        /// </summary>
        private int m_Maximum = 0;

        /// <summary>
        /// The value.
        /// </summary>
        private int m_Value = 0;

        /// <summary>
        /// The layout style
        /// </summary>
        private LayoutStyles m_LayoutStyle = LayoutStyles.MinecraftThin;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Occurs when [scroll].
        /// </summary>
        public event ScrollEventHandler Scroll;

        /// <summary>
        /// Gets or sets the minimum.
        /// </summary>
        /// <value>
        /// The minimum.
        /// </value>
        public int Minimum
        {
            get { return m_Minimum; }
            set
            {
                m_Minimum = value;
                // Setters only repaint and never clamp, so callers must keep Minimum <= Value <=
                // Maximum - LargeChange themselves.
                this.Invalidate();
            }
        }


        /// <summary>
        /// Gets or sets the maximum.
        /// </summary>
        /// <value>
        /// The maximum.
        /// </value>
        public int Maximum
        {
            get { return m_Maximum; }
            set
            {
                m_Maximum = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public int Value
        {
            get { return m_Value; }
            set
            {
                m_Value = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the large change.
        /// </summary>
        /// <value>
        /// The large change.
        /// </value>
        public int LargeChange { get; set; }

        /// <summary>
        /// Gets or sets the small change.
        /// </summary>
        /// <value>
        /// The small change.
        /// </value>
        public int SmallChange { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [draw border].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [draw border]; otherwise, <c>false</c>.
        /// </value>
        private bool DrawBorder { get; set; }

        /// <summary>
        /// Gets or sets the height of the border.
        /// </summary>
        /// <value>
        /// The height of the border.
        /// </value>
        private int BorderHeight { get; set; }


        /// <summary>
        /// Gets or sets the minimum height of the drawing.
        /// </summary>
        /// <value>
        /// The minimum height of the drawing.
        /// </value>
        private int MinimumDrawingHeight { get; set; }

        /// <summary>
        /// Gets or sets the maximum height of the drawing.
        /// </summary>
        /// <value>
        /// The maximum height of the drawing.
        /// </value>
        private int MaximumDrawingHeight { get; set; }

        /// <summary>
        /// Gets or sets the layout style.
        /// </summary>
        /// <value>
        /// The layout style.
        /// </value>
        public LayoutStyles LayoutStyle
        {
            get
            {
                return m_LayoutStyle;
            }
            set
            {
                m_LayoutStyle = value;
                // Applies width, colours and thumb limits at once, so the control resizes as soon
                // as the style is set.
                ChangeLayoutStyle();
            }
        }

        /// <summary>
        /// Gets or sets the visible area.
        /// </summary>
        /// <value>
        /// The visible area.
        /// </value>
        private Brush VisibleAreaBrush { get; set; }

        /// <summary>
        /// Gets or sets the shadow line.
        /// </summary>
        /// <value>
        /// The shadow line.
        /// </value>
        private Pen ShadowLine { get; set; }

        /// <summary>
        /// Gets or sets the shadow line dark.
        /// </summary>
        /// <value>
        /// The shadow line dark.
        /// </value>
        private Pen ShadowLineDark { get; set; }

        /// <summary>
        /// Gets or sets the shadow line light.
        /// </summary>
        /// <value>
        /// The shadow line light.
        /// </value>
        private Pen ShadowLineLight { get; set; }

        /// <summary>
        /// Gets or sets the view line.
        /// </summary>
        /// <value>
        /// The view line.
        /// </value>
        private Pen ViewLine { get; set; }

        #region Mouse interaction variables

        /// <summary>
        /// The mouse position
        /// </summary>
        private System.Drawing.Point mousePosition;

        /// <summary>
        /// if set to <c>true</c> [scroll lock].
        /// </summary>
        private bool scrollLock = false;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="UCVScrollBar"/> class.
        /// </summary>
        public UCVScrollBar()
        {
            InitializeComponent();

            SmallChange = 1;
            LargeChange = 50;
            // Minimum is set before Value so that Value = Minimum picks up 1 and not the field
            // default of 0.
            Minimum = 1;
            Maximum = 100;
            Value = Minimum;
        }

        /// <summary>
        /// Handles the Load event of the UCVScrollBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void UCVScrollBar_Load(object sender, EventArgs e)
        {
            // The pens are only created on Load, so painting before Load would hand null pens to
            // the wide style's border drawing.
            ShadowLine = new Pen(Color.FromArgb(128, 128, 128), 2);
            ShadowLineDark = new Pen(Color.FromArgb(55, 55, 55), 2);
            ShadowLineLight = new Pen(Color.White, 2);
            ViewLine = new Pen(Color.FromArgb(139, 139, 139), 2);
            ChangeLayoutStyle();
        }

        /// <summary>
        /// Changes the layout style of a scrollbar.
        /// </summary>
        public void ChangeLayoutStyle()
        {
            // Each style fixes the width, border inset and thumb height cap. A
            // MaximumDrawingHeight of 0 means the thumb height is uncapped.
            switch (LayoutStyle)
            {
                case LayoutStyles.MinecraftThin:
                    Width = 12;
                    BackColor = Color.Black;
                    DrawBorder = false;
                    BorderHeight = 0;
                    MaximumDrawingHeight = 0;
                    // Each call allocates a new brush and drops the old one without disposing it.
                    VisibleAreaBrush = new SolidBrush(Color.FromArgb(192, 192, 192));
                    break;
                case LayoutStyles.MinecraftWide:
                    Width = 28;
                    BackColor = Color.FromArgb(139,139,139);
                    DrawBorder = true;
                    BorderHeight = 4;
                    MaximumDrawingHeight = 30;
                    VisibleAreaBrush = new SolidBrush(Color.FromArgb(198, 198, 198));
                    break;
            }
            // Thumb height is never below 30 pixels, whatever the range.
            MinimumDrawingHeight = 30;
            Refresh();
        }

        /// <summary>
        /// Raises the <see cref="E:Paint" /> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.PaintEventArgs"></see> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //Draw some stuff
            double range = Maximum - Minimum;
            // This is the number of pages in the range. With the defaults, 99 / 50 = 1.98.
            double pageCount = range / LargeChange;
            // Thumb height is proportional to one page. With a height of 382 and no border, 382 /
            // 1.98 ≈ 193, and it is then raised to at least MinimumDrawingHeight.
            double visibleHeight = Math.Max(((this.Height - BorderHeight) / pageCount), MinimumDrawingHeight);
            if (MaximumDrawingHeight > 0)
                visibleHeight = Math.Min(MaximumDrawingHeight, visibleHeight);
            // This is the track length the thumb's top edge can travel.
            double trackLength = this.Height - visibleHeight - BorderHeight;
            double realValue = Value - Minimum;
            // The top edge is mapped linearly so that Value = Maximum - LargeChange puts the thumb
            // at the bottom. If the range equals LargeChange, this divides by zero and yields
            // Infinity or NaN.
            double start = trackLength / (range - LargeChange) * realValue;
            //round it upwards
            if (start > (int)start) start++;
            // The border lines are 2 pixels wide: dark on the top and left, light on the bottom
            // and right. The thumb is shifted down 2 to clear them.
            if (DrawBorder)
            {
                start += 2;
                e.Graphics.DrawLine(ShadowLineDark, 1, 0, 1, this.Height - 2);
                e.Graphics.DrawLine(ShadowLineDark, 1, 1, this.Width - 2, 1);
                e.Graphics.DrawLine(ShadowLineLight, 2, this.Height - 1, this.Width, this.Height - 1);
                e.Graphics.DrawLine(ShadowLineLight, this.Width - 1, 2, this.Width - 1, this.Height);
            }
            Rectangle visibleRect;
            switch (LayoutStyle)
            {
                case LayoutStyles.MinecraftThin:
                    visibleRect = new Rectangle(0, (int)start, this.Width, (int)visibleHeight);
                    e.Graphics.FillRectangle(VisibleAreaBrush, visibleRect);
                    e.Graphics.DrawLine(ShadowLine, this.Width - 1, visibleRect.Y, this.Width - 1, visibleRect.Y + visibleRect.Height - 1);
                    e.Graphics.DrawLine(ShadowLine, 0, visibleRect.Y + visibleRect.Height - 1, this.Width - 1, visibleRect.Y + visibleRect.Height - 1); //DOWNRIGHT
                    break;
                case LayoutStyles.MinecraftWide:
                    // The wide thumb is inset 4 pixels on each side and its height is reduced by 4
                    // to leave room for its bevel lines.
                    visibleRect = new Rectangle(4, (int)start + 2, this.Width - 8, (int)visibleHeight - 4);
                    e.Graphics.FillRectangle(VisibleAreaBrush,visibleRect);
                    e.Graphics.DrawLine(ShadowLineLight, visibleRect.X - 1, visibleRect.Y - 2, visibleRect.X - 1, visibleRect.Y + visibleRect.Height); //LEFT
                    e.Graphics.DrawLine(ShadowLineLight, visibleRect.X - 1, visibleRect.Y - 1, visibleRect.X - 1 + visibleRect.Width + 1, visibleRect.Y - 1); //TOP
                    e.Graphics.DrawLine(ShadowLineDark, visibleRect.X, visibleRect.Y + visibleRect.Height + 1, visibleRect.X + visibleRect.Width + 2, visibleRect.Y + visibleRect.Height + 1);//BOTTOM
                    e.Graphics.DrawLine(ShadowLineDark, visibleRect.X + visibleRect.Width + 1, visibleRect.Y, visibleRect.X + visibleRect.Width + 1, visibleRect.Y + visibleRect.Height); //RIGHT
                    // Six grip lines, 4 pixels apart, starting 3 pixels below the thumb top. They
                    // assume the thumb is at least about 27 pixels tall.
                    for (int i = 0; i < 6; i++)
                        e.Graphics.DrawLine(ViewLine, visibleRect.X + 2, visibleRect.Y + 3 + i * 4, visibleRect.X + visibleRect.Width - 2, visibleRect.Y + 3 + i * 4);
                    break;
            }
        }

        /// <summary>
        /// Handles the MouseClick event of the UCVScrollBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void UCVScrollBar_MouseClick(object sender, MouseEventArgs e)
        {
            //actual process the same as in on paint
            double range = Maximum - Minimum;
            // This repeats the OnPaint geometry, so any change there must be mirrored here or
            // clicks will stop matching the drawn thumb.
            double pageCount = range / LargeChange;
            double visibleHeight = Math.Max(((this.Height - BorderHeight) / pageCount), MinimumDrawingHeight);
            if (MaximumDrawingHeight > 0)
                visibleHeight = Math.Min(MaximumDrawingHeight, visibleHeight);
            double trackLength = this.Height - visibleHeight - BorderHeight;
            // The cursor is placed three quarters of the way down the thumb rather than at its top
            // edge.
            int realStart = e.Y - (int)(visibleHeight / 4 * 3);
            int oldValue = Value;
            double change = realStart / trackLength * (range - LargeChange);
            change += Minimum;
            // The result is clamped to the valid range, because the click position can lie outside
            // the track.
            if (change < Minimum) change = Minimum;
            if (change > (Maximum - LargeChange)) change = Maximum - LargeChange;
            // Truncates toward zero, so a drag lands on the lower integer value.
            Value = (int)change;
            Invalidate();
            this.Refresh();
            //event
            ScrollEventHandler handler = Scroll;
            // The handler is copied first so that a concurrent unsubscribe cannot null it between
            // the check and the call.
            if (handler != null)
                handler.Invoke(this,new ScrollEventArgs(ScrollEventType.ThumbPosition, oldValue, Value));
        }

        /// <summary>
        /// Handles the MouseDown event of the UCVScrollBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void UCVScrollBar_MouseDown(object sender, MouseEventArgs e)
        {
            mousePosition = e.Location;
            scrollLock = true;
            // Pressing the button jumps the thumb immediately. MouseClick then fires again on
            // release and recomputes the same position.
            UCVScrollBar_MouseClick(sender, e);
        }

        /// <summary>
        /// Handles the MouseMove event of the UCVScrollBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void UCVScrollBar_MouseMove(object sender, MouseEventArgs e)
        {
            mousePosition = e.Location;
            if (scrollLock)
            {
                // Drag only follows the mouse while the button is held. MouseUp ends it.
                UCVScrollBar_MouseClick(sender, e);
            }
        }

        /// <summary>
        /// Handles the MouseUp event of the UCVScrollBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void UCVScrollBar_MouseUp(object sender, MouseEventArgs e)
        {
            scrollLock = false;
        }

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
            // UCVScrollBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.DoubleBuffered = true;
            this.Name = "UCVScrollBar";
            this.Size = new System.Drawing.Size(12, 382);
            this.Load += new System.EventHandler(this.UCVScrollBar_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UCVScrollBar_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UCVScrollBar_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UCVScrollBar_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UCVScrollBar_MouseUp);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
