/*
 * Shows a picture in a scrollable dialog and lets the user pick a square part of it with the
 * mouse, previewing the pick as a 64 by 64 thumbnail. The constructor scales the picture into a
 * working copy, sizes the window around it and starts with the largest centred square. A left
 * press inside the square picks a drag mode from the grab strip that was hit. Mouse moves then
 * build a clamped preview rectangle that the paint handler draws. The release copies that preview
 * into the committed selection and recrops the thumbnail. All coordinates are in the working
 * copy's pixels, and the hit strips are rebuilt by the SelectionArea setter whenever the committed
 * selection changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client {
    public class FormGrabPicture : Form {
        /// <summary>
        /// Drag state for the picture box; Normal means no drag is in progress, so the committed
        /// selection is the one drawn and hit-tested.
        /// </summary>
        enum Mode { Normal, Move, ResizeTopLeft, ResizeTop, ResizeTopRight, ResizeLeft, ResizeRight, ResizeBottomLeft, ResizeBottom, ResizeBottomRight }
        /// <summary>
        /// Thickness in pixels of both the grab strips along the selection's edges and the pen that
        /// draws the outline.
        /// </summary>
        int borderSize = 3;
        /// <summary>
        /// Committed selection in working-copy pixels; assign it through SelectionArea so the hit
        /// strips stay in step.
        /// </summary>
        Rectangle m_SelectionArea;
        /// <summary>
        /// Latest pointer position over the picture, shown in the status strip and used when a
        /// resize is dragged past the opposite edge.
        /// </summary>
        int mouseX, mouseY;

        Mode mode = Mode.Normal;
        /// <summary>
        /// Pointer position at the press that started the current drag; mouse moves measure their
        /// offsets from it.
        /// </summary>
        int modeLockX, modeLockY;

        private PictureBox pbxImage;
        private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tssLocation;
        private ToolStripStatusLabel tssSize;
        private Panel pnlRight;
        private Label lblThumbnail;
        private PictureBox pbxThumbnail;
        private Button btnOK;
        private Button btnCancel;
        private Panel pnlPicture;
        /// <summary>
        /// Working copy produced by ImageUtil.ResizeImage with a 1024 by 1024 target; the
        /// selection, the size limits and the thumbnail are all taken from it rather than from
        /// OrigImage.
        /// </summary>
        public Image Image { get; set; }
        public Image OrigImage { get; set; }
        public Image ThumbnailImage { get; set; }
        /// <summary>
        /// Setting this rebuilds the grab strips, so the next hit test in MouseDown matches the new
        /// square.
        /// </summary>
        public Rectangle SelectionArea {
            get { return m_SelectionArea; }
            set { m_SelectionArea = value; RefreshResizeRectangles(); }
        }
        /// <summary>
        /// Preview rectangle during a drag; MouseDown seeds it from SelectionArea and MouseUp
        /// copies it back.
        /// </summary>
        public Rectangle ModeSelectionArea { get; set; }
        /// <summary>
        /// Hit regions laid over the selection by RefreshResizeRectangles; together they tile the
        /// selection rectangle exactly.
        /// </summary>
        private Rectangle ResizeTopLeft { get; set; }
        private Rectangle ResizeTop { get; set; }
        private Rectangle ResizeTopRight { get; set; }
        private Rectangle ResizeLeft { get; set; }
        private Rectangle ResizeRight { get; set; }
        private Rectangle ResizeBottomLeft { get; set; }
        private Rectangle ResizeBottom { get; set; }
        private Rectangle ResizeBottomRight { get; set; }
        private Rectangle ResizeMovement { get; set; }
        /// <summary>
        /// Side limits for resizing, set in the constructor: at least 64 by 64, and at most the
        /// shorter side of the working copy.
        /// </summary>
        public Size MinimumImageSize { get; set; }
        public Size MaximumImageSize { get; set; }
        public Pen SelectionPen { get; set; }

        /// <summary>
        /// The selection must be set before RefreshThumbnail, which crops by it.
        /// </summary>
        public FormGrabPicture(Image image) {
            InitializeComponent();
            SelectionPen = new Pen(Color.Blue, borderSize);
            OrigImage = image;
            Image = ImageUtil.ResizeImage(image, new Size(1024, 1024));
            // The frame size is the outer size minus the client size, so the client area holds the
            // whole picture beside the right panel and above the status strip; with 16 pixels of
            // frame, an 800-wide picture and a 90-wide panel, Width becomes 906.
            int borderWidth = Width - ClientRectangle.Width;
            int borderHeight = Height - ClientRectangle.Height;
            Width = Image.Width + pnlRight.Width + borderWidth;
            Height = Image.Height + statusStrip1.Height + borderHeight;
            // Starts with the largest square centred along the longer axis: an 800 by 600 picture
            // gives (100, 0, 600, 600), and a 600 by 800 picture gives (0, 100, 600, 600).
            if (Image.Height > Image.Width)
                SelectionArea = new Rectangle(0, (Image.Height - Image.Width) / 2, Image.Width, Image.Width);
            else
                SelectionArea = new Rectangle((Image.Width - Image.Height) / 2, 0, Image.Height, Image.Height);
            RefreshThumbnail();
            
            pbxImage.Paint += new PaintEventHandler(pbxImage_Paint);

            MinimumImageSize = new Size(64, 64);
            // This limit comes from the shorter side of the resized Image that is shown and
            // cropped.
            MaximumImageSize = new Size(Math.Min(Image.Width, Image.Height), Math.Min(Image.Width, Image.Height));
        }
        /// <summary>
        /// Lays nine hit regions over the live rectangle: 3 by 3 corners, 3-pixel edge strips
        /// between them, and the interior. For (100, 0, 600, 600) the top strip is (103, 0, 594,
        /// 3), the right strip is (697, 3, 3, 594) and the interior is (103, 3, 594, 594). During
        /// MouseUp the mode is not yet Normal, but ModeSelectionArea then equals the value being
        /// set, so the result is the same.
        /// </summary>
        void RefreshResizeRectangles() {
            Rectangle s = SelectionArea;
            if (mode != Mode.Normal)
                s = ModeSelectionArea;

            ResizeTopLeft = new Rectangle(s.X, s.Y, borderSize, borderSize);
            ResizeTop = new Rectangle(s.X + borderSize, s.Y, s.Width - borderSize * 2, borderSize);
            ResizeTopRight = new Rectangle(s.X + s.Width - borderSize, s.Y, borderSize, borderSize);
            ResizeLeft = new Rectangle(s.X, s.Y + borderSize, borderSize, s.Height - borderSize * 2);
            ResizeRight = new Rectangle(s.X + s.Width - borderSize, s.Y + borderSize, borderSize, s.Height - borderSize * 2);
            ResizeBottomLeft = new Rectangle(s.X, s.Y + s.Height - borderSize, borderSize, borderSize);
            ResizeBottom = new Rectangle(s.X + borderSize, s.Y + s.Height - borderSize, s.Width - borderSize * 2, borderSize);
            ResizeBottomRight = new Rectangle(s.X + s.Width - borderSize, s.Y + s.Height - borderSize, borderSize, borderSize);
            ResizeMovement = new Rectangle(s.X + borderSize, s.Y + borderSize, s.Width - borderSize * 2, s.Height - borderSize * 2);
        }
        /// <summary>
        /// The 3-pixel pen is centred on a path inset by one pixel and shrunk by borderSize, so the
        /// stroke covers exactly the outer three pixels of the selection, the same band as the grab
        /// strips. For X 100 and width 600, the left line sits at 101 and covers 100 to 102, and
        /// the right line sits at 698 and covers 697 to 699.
        /// </summary>
        void pbxImage_Paint(object sender, PaintEventArgs e) {
            Rectangle s;
            if (mode != Mode.Normal)
                s = ModeSelectionArea;
            else
                s = SelectionArea;
            s = new Rectangle(s.X + 1, s.Y + 1, s.Width - borderSize, s.Height - borderSize);
            e.Graphics.DrawRectangle(SelectionPen, s);
        }

        /// <summary>
        /// The picture box shows the working copy at full size at the panel's origin, and the
        /// auto-scrolling panel scrolls when the window is smaller than the picture.
        /// </summary>
        private void FormGrabPicture_Load(object sender, EventArgs e) {
            pbxImage.Image = Image;
            pbxImage.Location = new Point(0, 0);
            pnlPicture.HorizontalScroll.Maximum = Image.Width;
            pnlPicture.VerticalScroll.Maximum = Image.Height;
            pbxImage.Size = Image.Size;
        }

        private void FormGrabPicture_Paint(object sender, PaintEventArgs e) {
            
        }

        private void pbxImage_Click(object sender, EventArgs e) {

        }

        private void FormGrabPicture_Resize(object sender, EventArgs e) {
            pnlPicture.HorizontalScroll.LargeChange = Width;
            pnlPicture.VerticalScroll.LargeChange = Height;
        }

        private void pbxImage_MouseMove(object sender, MouseEventArgs e) {
            mouseX = e.X;
            mouseY = e.Y;
            // Offsets are measured from the press point, and every preview is recomputed from the
            // committed SelectionArea plus these offsets rather than from the previous move.
            int mouseOffsetChangeX = e.X - modeLockX; int mouseOffsetChangeY = e.Y - modeLockY;
            if (mode == Mode.Normal) {
                // The hover cursor matches what a press would do there, so the strips that start a
                // move show the four-way cursor.
                if (ResizeTopLeft.Contains(e.Location))
                    Cursor.Current = Cursors.SizeAll;
                else if (ResizeTop.Contains(e.Location))
                    Cursor.Current = Cursors.SizeAll;
                else if (ResizeTopRight.Contains(e.Location))
                    Cursor.Current = Cursors.SizeAll;
                else if (ResizeLeft.Contains(e.Location))
                    Cursor.Current = Cursors.SizeAll;
                else if (ResizeRight.Contains(e.Location))
                    Cursor.Current = Cursors.SizeWE;
                else if (ResizeBottomLeft.Contains(e.Location))
                    Cursor.Current = Cursors.SizeAll;
                else if (ResizeBottom.Contains(e.Location))
                    Cursor.Current = Cursors.SizeNS;
                else if (ResizeBottomRight.Contains(e.Location))
                    Cursor.Current = Cursors.SizeNWSE;
                else if (ResizeMovement.Contains(e.Location))
                    Cursor.Current = Cursors.SizeAll;
                else
                    Cursor.Current = Cursors.Arrow;
            }
            else if (mode == Mode.Move && e.Button == MouseButtons.Left) {
                Cursor.Current = Cursors.SizeAll;
                // Shifts the committed square by the drag offset and pushes it back inside the
                // picture. With X 100 and width 600 on an 800-wide picture, a 150-pixel drag to
                // the right gives 250, which overshoots by 50 and is clamped to 200.
                int newX = SelectionArea.X - modeLockX + e.X;
                int newY = SelectionArea.Y - modeLockY + e.Y;
                if (newX < 0)
                    newX = 0;
                if (newX + SelectionArea.Width > Image.Width)
                    newX -= (newX + SelectionArea.Width - Image.Width);
                if (newY < 0)
                    newY = 0;
                if (newY + SelectionArea.Height > Image.Height)
                    newY -= (newY + SelectionArea.Height - Image.Height);
                // SelectionArea stays unchanged until release, so the offset stays relative to
                // where the drag began.
                ModeSelectionArea = new Rectangle(newX, newY, SelectionArea.Width, SelectionArea.Height);
                pbxImage.Refresh();
            }
            else if (mode != Mode.Normal) {
                // Resize modes start from the committed square. A Move drag without the left
                // button held also arrives here, matches no case and so falls back to the
                // committed square.
                int newX = SelectionArea.X;
                int newY = SelectionArea.Y;
                int newWidth = SelectionArea.Width;
                int newHeight = SelectionArea.Height;
                switch (mode) {
                    case Mode.ResizeRight:
                        Cursor.Current = Cursors.SizeWE;
                        HandleRightEdgeResize(ref newX, ref newY, ref newWidth, ref newHeight, mouseOffsetChangeX, mouseOffsetChangeY);
                        break;
                    case Mode.ResizeBottom:
                        Cursor.Current = Cursors.SizeNS;
                        HandleBottomEdgeResize(ref newX, ref newY, ref newWidth, ref newHeight, mouseOffsetChangeX, mouseOffsetChangeY);
                        break;
                    case Mode.ResizeBottomRight:
                        Cursor.Current = Cursors.SizeNESW;
                        // Picks the axis the pointer has moved further along, with ties going to
                        // the right edge; both handlers keep the result square.
                        if (Math.Abs(mouseOffsetChangeX) < Math.Abs(mouseOffsetChangeY))
                            HandleBottomEdgeResize(ref newX, ref newY, ref newWidth, ref newHeight, mouseOffsetChangeX, mouseOffsetChangeY);
                        else
                            HandleRightEdgeResize(ref newX, ref newY, ref newWidth, ref newHeight, mouseOffsetChangeX, mouseOffsetChangeY);
                        break;
                }
                // Trims the square so it does not run past the picture's right or bottom edge from
                // its top-left corner. On an 800 by 600 picture with the square at (300, 100), a
                // side of 600 becomes min(500, 500) = 500.
                int fit = Math.Min(Image.Width - newX, Image.Height - newY);
                if (newWidth > fit || newHeight > fit)
                    newWidth = newHeight = fit;
                ModeSelectionArea = new Rectangle(newX, newY, newWidth, newHeight);
                pbxImage.Refresh();
            }

            Rectangle s = SelectionArea;
            if (mode != Mode.Normal) {
                s = ModeSelectionArea;
            }
            tssLocation.Text = string.Format("Location: {0},  {1}", mouseX, mouseY);
            tssSize.Text = string.Format("Size: {0}  x  {1}", s.Width, s.Height);
        }

        void HandleLeftEdgeResize(ref int newX, ref int newY, ref int newWidth, ref int newHeight, int mouseOffsetChangeX, int mouseOffsetChangeY) {
            int tempNewX = newX;
            int tempNewWidth = newWidth;
            HandleRightEdgeResize(ref newX, ref newY, ref newWidth, ref newHeight, -mouseOffsetChangeX, mouseOffsetChangeY);
            if (newX != tempNewX) {
                newX = newX + (tempNewX - newX); //adjust accordingly
                newX = newX + MinimumImageSize.Width;
            }
            newX = newX + (tempNewWidth - newWidth);
        }

        /// <summary>
        /// Turns a horizontal offset into a new side: growth past MaximumImageSize snaps to the
        /// maximum, a positive result is kept at least MinimumImageSize, and dragging past the left
        /// edge flips the square to the left of the old X. In that flip, with SelectionArea.X 300
        /// and the pointer at 200, newX is min(200, 236) + 3 = 203 and the side is 300 - 203 + 3 =
        /// 100; a pointer at 280 gives newX 239 and the minimum side of 64.
        /// </summary>
        void HandleRightEdgeResize(ref int newX, ref int newY, ref int newWidth, ref int newHeight, int mouseOffsetChangeX, int mouseOffsetChangeY) {
            // Both sides are tested with the X offset because the selection is kept square.
            if (newWidth + mouseOffsetChangeX > MaximumImageSize.Width || newHeight + mouseOffsetChangeX > MaximumImageSize.Height) {
                newWidth = MaximumImageSize.Width;
                newHeight = MaximumImageSize.Height;
            }
            else {
                if (newWidth + mouseOffsetChangeX > 0) {
                    newWidth = Math.Max(newWidth + mouseOffsetChangeX, MinimumImageSize.Width);
                }
                else {
                    newX = Math.Min(mouseX, SelectionArea.X - MinimumImageSize.Width) + borderSize;
                    newWidth = SelectionArea.X - newX + borderSize;
                }
                newHeight = newWidth;
            }
        }

        /// <summary>
        /// Vertical counterpart of HandleRightEdgeResize: the Y offset drives the side, and
        /// dragging above the top edge flips the square upward from SelectionArea.Y using mouseY.
        /// </summary>
        void HandleBottomEdgeResize(ref int newX, ref int newY, ref int newWidth, ref int newHeight, int mouseOffsetChangeX, int mouseOffsetChangeY) {
            if (newWidth + mouseOffsetChangeY > MaximumImageSize.Width || newHeight + mouseOffsetChangeY > MaximumImageSize.Height) {
                newWidth = MaximumImageSize.Width;
                newHeight = MaximumImageSize.Height;
            }
            else {
                if (newHeight + mouseOffsetChangeY > 0) {
                    newHeight = Math.Max(newHeight + mouseOffsetChangeY, MinimumImageSize.Height);
                }
                else {
                    newY = Math.Min(mouseY, SelectionArea.Y - MinimumImageSize.Height) + borderSize;
                    newHeight = SelectionArea.Y - newY + borderSize;
                }
                newWidth = newHeight;
            }
        }

        /// <summary>
        /// Only a left press inside the committed square starts a drag. Presses on the right edge,
        /// the bottom edge or the bottom-right corner resize, and every other strip and the
        /// interior move the square. The preview and the press point are captured so MouseMove can
        /// measure from them.
        /// </summary>
        private void pbxImage_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left && SelectionArea.Contains(e.Location)) {
                if (ResizeTopLeft.Contains(e.Location))
                    mode = Mode.Move;
                else if (ResizeTop.Contains(e.Location))
                    mode = Mode.Move;
                else if (ResizeTopRight.Contains(e.Location))
                    mode = Mode.Move;
                else if (ResizeLeft.Contains(e.Location))
                    mode = Mode.Move;
                else if (ResizeRight.Contains(e.Location))
                    mode = Mode.ResizeRight;
                else if (ResizeBottomLeft.Contains(e.Location))
                    mode = Mode.Move;
                else if (ResizeBottom.Contains(e.Location))
                    mode = Mode.ResizeBottom;
                else if (ResizeBottomRight.Contains(e.Location))
                    mode = Mode.ResizeBottomRight;
                else if (ResizeMovement.Contains(e.Location))
                    mode = Mode.Move;
                else
                    mode = Mode.Normal;
                ModeSelectionArea = SelectionArea;
                modeLockX = e.X;
                modeLockY = e.Y;
            }
        }

        /// <summary>
        /// Commits the preview and rebuilds the thumbnail only if a drag was active, then always
        /// returns to Normal; SelectionArea is set first because RefreshThumbnail crops by it.
        /// </summary>
        private void pbxImage_MouseUp(object sender, MouseEventArgs e) {
            if (mode != Mode.Normal) {
                SelectionArea = ModeSelectionArea;
                RefreshThumbnail();
            }
            mode = Mode.Normal;
        }
        /// <summary>
        /// Crops the working copy, not OrigImage, so the thumbnail comes from the scaled picture;
        /// the result is also kept in ThumbnailImage.
        /// </summary>
        void RefreshThumbnail() {
            Image croppedImage = ImageUtil.CropImage(Image, SelectionArea);
            ThumbnailImage = ImageUtil.ResizeImage(croppedImage, new Size(64, 64));
            pbxThumbnail.Image = ThumbnailImage;
        }

        private void btnOK_Click(object sender, EventArgs e) {

        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture panel fills the space left by the right-docked side panel and the status
        /// strip. The Select and Cancel buttons carry the OK and Cancel dialog results and are the
        /// form's accept and cancel buttons. The picture box mouse handlers are wired here.
        /// </summary>
        private void InitializeComponent() {
            this.pbxImage = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssLocation = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.lblThumbnail = new System.Windows.Forms.Label();
            this.pbxThumbnail = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlPicture = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImage)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxThumbnail)).BeginInit();
            this.pnlPicture.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbxImage
            // 
            this.pbxImage.Location = new System.Drawing.Point(49, 71);
            this.pbxImage.Name = "pbxImage";
            this.pbxImage.Size = new System.Drawing.Size(100, 50);
            this.pbxImage.TabIndex = 0;
            this.pbxImage.TabStop = false;
            this.pbxImage.Click += new System.EventHandler(this.pbxImage_Click);
            this.pbxImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxImage_MouseDown);
            this.pbxImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxImage_MouseMove);
            this.pbxImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxImage_MouseUp);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssLocation,
            this.tssSize});
            this.statusStrip1.Location = new System.Drawing.Point(0, 239);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(284, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssLocation
            // 
            this.tssLocation.Name = "tssLocation";
            this.tssLocation.Size = new System.Drawing.Size(80, 17);
            this.tssLocation.Text = "Location: 0,  0";
            // 
            // tssSize
            // 
            this.tssSize.Name = "tssSize";
            this.tssSize.Size = new System.Drawing.Size(62, 17);
            this.tssSize.Text = "Size: 0  x  0";
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.lblThumbnail);
            this.pnlRight.Controls.Add(this.pbxThumbnail);
            this.pnlRight.Controls.Add(this.btnOK);
            this.pnlRight.Controls.Add(this.btnCancel);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(194, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 239);
            this.pnlRight.TabIndex = 2;
            // 
            // lblThumbnail
            // 
            this.lblThumbnail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblThumbnail.AutoSize = true;
            this.lblThumbnail.Location = new System.Drawing.Point(9, 23);
            this.lblThumbnail.Name = "lblThumbnail";
            this.lblThumbnail.Size = new System.Drawing.Size(59, 13);
            this.lblThumbnail.TabIndex = 3;
            this.lblThumbnail.Text = "Thumbnail:";
            // 
            // pbxThumbnail
            // 
            this.pbxThumbnail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxThumbnail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxThumbnail.Location = new System.Drawing.Point(12, 39);
            this.pbxThumbnail.Name = "pbxThumbnail";
            this.pbxThumbnail.Size = new System.Drawing.Size(66, 66);
            this.pbxThumbnail.TabIndex = 2;
            this.pbxThumbnail.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(12, 111);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(66, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Select";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // pnlPicture
            // 
            this.pnlPicture.AutoScroll = true;
            this.pnlPicture.Controls.Add(this.pbxImage);
            this.pnlPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPicture.Location = new System.Drawing.Point(0, 0);
            this.pnlPicture.Name = "pnlPicture";
            this.pnlPicture.Size = new System.Drawing.Size(194, 239);
            this.pnlPicture.TabIndex = 3;
            // 
            // FormGrabPicture
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.pnlPicture);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.statusStrip1);
            this.Name = "FormGrabPicture";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Select image";
            this.Load += new System.EventHandler(this.FormGrabPicture_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormGrabPicture_Paint);
            this.Resize += new System.EventHandler(this.FormGrabPicture_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImage)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxThumbnail)).EndInit();
            this.pnlPicture.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
