using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Base panel that redraws its content whenever the right-docked scroll bar moves.
    /// </summary>
    public class UCScrollableControl : UserControl
    {
        #region Member and Children

        /// <summary>
        /// Protected so derived views can read its position when drawing their content.
        /// </summary>
        protected UCVScrollBar ucsRight;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        public UCScrollableControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Scrolling

        /// <summary>
        /// The pixel offset derived views subtract when drawing; 0 while the bar is hidden.
        /// </summary>
        protected int ScrollOffset
        {
            get { return ucsRight.Visible ? ucsRight.Value : 0; }
        }

        /// <summary>
        /// The width left for content beside the scroll bar.
        /// </summary>
        protected int ContentWidth
        {
            get { return ClientSize.Width - (ucsRight.Visible ? ucsRight.Width : 0); }
        }

        /// <summary>
        /// Sets the bar to the content height: it shows only when the content is taller than the
        /// control, one page is the control's height, and Value is kept within Minimum and
        /// Maximum - LargeChange because the bar itself does not clamp.
        /// </summary>
        protected void SetContentHeight(int contentHeight)
        {
            int pageHeight = Math.Max(ClientSize.Height, 1);
            ucsRight.Visible = contentHeight > pageHeight;
            ucsRight.Minimum = 0;
            ucsRight.LargeChange = pageHeight;
            ucsRight.Maximum = Math.Max(contentHeight, pageHeight);
            ucsRight.Value = Math.Max(0, Math.Min(ucsRight.Value, ucsRight.Maximum - pageHeight));
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Invalidating the whole control makes derived views repaint at the new scroll position;
        /// DoubleBuffered, set in InitializeComponent, reduces flicker from these repeated
        /// repaints.
        /// </summary>
        void ucsRight_Scroll(object sender, ScrollEventArgs e)
        {
            // Invalidate to redraw dialog
            this.Invalidate();
        }

        private void UCScrollableControl_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucsRight = new FenteVel.Client.UserInterface.UCVScrollBar();
            this.SuspendLayout();
            // 
            // ucsRight
            // 
            this.ucsRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.ucsRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucsRight.LargeChange = 50;
            this.ucsRight.LayoutStyle = FenteVel.Client.UserInterface.UCVScrollBar.LayoutStyles.MinecraftWide;
            this.ucsRight.Location = new System.Drawing.Point(122, 0);
            this.ucsRight.Maximum = 100;
            this.ucsRight.Minimum = 1;
            this.ucsRight.Name = "ucsRight";
            this.ucsRight.Size = new System.Drawing.Size(28, 150);
            this.ucsRight.SmallChange = 1;
            this.ucsRight.TabIndex = 3;
            this.ucsRight.Value = 1;
            this.ucsRight.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ucsRight_Scroll);
            // 
            // UCScrollableControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucsRight);
            this.DoubleBuffered = true;
            this.Name = "UCScrollableControl";
            this.Load += new System.EventHandler(this.UCScrollableControl_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
