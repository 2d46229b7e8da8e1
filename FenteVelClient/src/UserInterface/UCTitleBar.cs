/*
 * Draws the window title in the PngFont and moves the parent form while the left button is held on
 * the bar. MouseDown records where the pointer sits relative to the form's corner, MouseMove keeps
 * that offset fixed as the pointer moves, and MouseUp ends the drag. InitializeComponent wires the
 * three handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Title of the borderless main window. It draws Text with the PngFont, and dragging it with
    /// the left button moves the form.
    /// </summary>
    public class UCTitleBar : UserControl
    {
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Repaint so the new title shows at once.
                Invalidate();
            }
        }

        Point TextPosition = new Point(11, 11);
        public PngFont PngFont { get; set; }

        private bool dragging = false;
        /// <summary>
        /// Pointer position relative to the form's corner when the drag began.
        /// </summary>
        private Point dragOffset;

        public UCTitleBar()
        {
            PngFont = new PngFont(true, Color.FromArgb(160, 160, 160), Color.FromArgb(40, 40, 40));

            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (!string.IsNullOrEmpty(Text))
                PngFont.DrawString(e.Graphics, Text, TextPosition.X, TextPosition.Y, PngFont);
        }

        private void UCTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || ParentForm == null)
                return;

            dragging = true;
            // Cursor.Position and the form's Location are both screen coordinates; for example, a
            // form at (100, 50) and a pointer at (130, 60) give an offset of (30, 10).
            dragOffset = new Point(Cursor.Position.X - ParentForm.Location.X, Cursor.Position.Y - ParentForm.Location.Y);
        }

        private void UCTitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            // With an offset of (30, 10), a pointer at (200, 90) puts the form at (170, 80), so
            // the grabbed point stays under the pointer.
            if (dragging)
                ParentForm.Location = new Point(Cursor.Position.X - dragOffset.X, Cursor.Position.Y - dragOffset.Y);
        }

        private void UCTitleBar_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCTitleBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Name = "UCTitleBar";
            this.Size = new System.Drawing.Size(353, 36);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UCTitleBar_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UCTitleBar_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UCTitleBar_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
