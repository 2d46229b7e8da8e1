/*
 * Draws an image as a button with a dark overlay and bevel lines that change with hover and press,
 * and shows a tooltip window near the cursor. Mouse events set the hover and pressed flags and
 * call Invalidate, so Paint redraws from those flags. Turning hover on also starts a 10 ms timer
 * that polls the cursor and clears hover and the tooltip text once the cursor is outside the
 * control. One UCToolTip instance, made in the static constructor, serves every button: each
 * enter, hover or move sets its location, owner and text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using FenteVel.Client;

namespace FenteVel.Client.UserInterface
{
    public class UCPictureButton : UserControl
    {
        private Image m_Image = null;
        public Image Image
        {
            get { return m_Image; }
            set
            {
                // Invalidate makes the new image appear on the next paint.
                m_Image = value;
                Invalidate();
            }
        }

        #region Hover Events

        /// <summary>
        /// Static, so all buttons write the same window's Location, Owner and Text, and the last
        /// writer wins.
        /// </summary>
        private static UCToolTip toolTipForm;

        /// <summary>
        /// Last cursor position in client coordinates, set only by MouseMove. Enter and Hover
        /// position the tooltip from these stored values, which stay zero until the first move.
        /// </summary>
        private int mouseX;
        private int mouseY;

        private bool m_IsHovered = false;
        private bool IsHovered
        {
            get { return this.m_IsHovered; }
            set
            {
                // Hover state drives the polling timer: it runs only while this flag is true.
                this.m_IsHovered = value;
                tmrHoverCheckTimer.Enabled = this.m_IsHovered;
            }
        }

        private bool m_IsClicked;

        private bool IsClicked
        {
            get { return this.m_IsClicked; }
            set { this.m_IsClicked = value; }
        }

        static UCPictureButton()
        {
            toolTipForm = new UCToolTip();
        }

        #endregion

        #region Control Events

        private System.Windows.Forms.Timer tmrHoverCheckTimer;
        private System.ComponentModel.IContainer components = null;

        private string m_ToolTip;

        public string ToolTip
        {
            get { return this.m_ToolTip; }
            set { this.m_ToolTip = value; }
        }

        public UCPictureButton()
        {
            InitializeComponent();
        }

        private void UCPictureButton_Load(object sender, EventArgs e)
        {
        }

        private void UCPictureButton_Paint(object sender, PaintEventArgs e)
        {
            if (IsHovered || IsClicked)
            {
                // Alpha 192 gives a mostly opaque black overlay. The other branch fills with alpha
                // 0, which is fully transparent.
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(192, 0, 0, 0)), new Rectangle(new Point(0, 0), Size));
            }
            else
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(0, 0, 0, 0)), new Rectangle(new Point(0, 0), Size));

            if (Image != null)
                e.Graphics.DrawImage(Image, IsClicked ? 4 : 2, IsClicked ? 4 : 2, 32, 32);

            if (IsClicked)
            {
                // Pressed state puts white on the bottom and right edges and black on the top and
                // left, for a sunken look. The hover branch below swaps the pens for a raised
                // look.
                e.Graphics.DrawLine(UCStyles.WhiteBorderPen, 1, this.Height - 1, this.Width - 1, this.Height - 1);
                e.Graphics.DrawLine(UCStyles.WhiteBorderPen, this.Width - 1, 1, this.Width - 1, this.Height - 1);

                e.Graphics.DrawLine(UCStyles.BlackBorderPen, 1, 1, this.Width, 1);
                e.Graphics.DrawLine(UCStyles.BlackBorderPen, 1, 1, 1, this.Height);
            }
            else if (IsHovered)
            {
                e.Graphics.DrawLine(UCStyles.BlackBorderPen, 1, this.Height - 1, this.Width - 1, this.Height - 1);
                e.Graphics.DrawLine(UCStyles.BlackBorderPen, this.Width - 1, 1, this.Width - 1, this.Height - 1);

                e.Graphics.DrawLine(UCStyles.WhiteBorderPen, 1, 1, this.Width, 1);
                e.Graphics.DrawLine(UCStyles.WhiteBorderPen, 1, 1, 1, this.Height);
            }
        }

        private void UCPictureButton_MouseHover(object sender, EventArgs e)
        {
            IsHovered = true;
            Invalidate();

            // The tooltip sits 16 px right of and 34 px above the cursor, with Y clamped at 0. For
            // example, a cursor at (10, 20) gives (26, -14), which clamps to (26, 0) before
            // conversion to screen coordinates.
            Point p = new Point(mouseX + 16, mouseY - 34);
            if (p.Y < 0)
                p = new Point(p.X, 0);

            toolTipForm.Location = PointToScreen(p);
            toolTipForm.Text = ToolTip;

            toolTipForm.Owner = this.ParentForm;
        }

        private void UCPictureButton_MouseLeave(object sender, EventArgs e)
        {
            IsHovered = false;
            Invalidate();
            toolTipForm.Text = null;
        }

        private void UCPictureButton_MouseDown(object sender, MouseEventArgs e)
        {
            IsClicked = true;
            Invalidate();
        }

        private void UCPictureButton_MouseUp(object sender, MouseEventArgs e)
        {
            IsClicked = false;
            Invalidate();
        }

        private void UCPictureButton_MouseMove(object sender, MouseEventArgs e)
        {
            mouseX = e.X;
            mouseY = e.Y;
            // Setting hover here re-enables the timer if a tick has cleared hover while the cursor
            // is still over the control.
            IsHovered = true;
            Invalidate();

            toolTipForm.Owner = this.ParentForm;

            Point p = new Point(mouseX + 16, mouseY - 34);
            if (p.Y < 0)
                p = new Point(p.X, 0);

            toolTipForm.Location = PointToScreen(p);
            toolTipForm.Text = ToolTip;
        }

        private void UCPictureButton_MouseEnter(object sender, EventArgs e)
        {
            IsHovered = true;
            Invalidate();

            toolTipForm.Owner = this.ParentForm;

            Point p = new Point(mouseX + 16, mouseY - 34);
            if (p.Y < 0)
                p = new Point(p.X, 0);

            toolTipForm.Location = PointToScreen(p);
            toolTipForm.Text = ToolTip;
        }

        private void tmrHoverCheckTimer_Tick(object sender, EventArgs e)
        {
            if (IsHovered)
            {
                // The cursor is converted to client coordinates and tested against the control's
                // bounds. When it is outside, clearing IsHovered also stops the timer.
                Point ClientPoint = PointToClient(Cursor.Position);
                Rectangle r = new Rectangle(new Point(0, 0), Size);

                if (!r.Contains(ClientPoint))
                {
                    IsHovered = false;
                    Invalidate();

                    toolTipForm.Text = null;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The timer was created in this container, so it is disposed here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrHoverCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrHoverCheckTimer
            // 
            this.tmrHoverCheckTimer.Interval = 10;
            this.tmrHoverCheckTimer.Tick += new System.EventHandler(this.tmrHoverCheckTimer_Tick);
            // 
            // UCPictureButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "UCPictureButton";
            this.Size = new System.Drawing.Size(36, 36);
            this.Load += new System.EventHandler(this.UCPictureButton_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UCPictureButton_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UCPictureButton_MouseDown);
            this.MouseEnter += new System.EventHandler(this.UCPictureButton_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.UCPictureButton_MouseLeave);
            this.MouseHover += new System.EventHandler(this.UCPictureButton_MouseHover);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UCPictureButton_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UCPictureButton_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
