/*
 * Loads the world's current name and picture, lets the user swap the picture for a thumbnail cut
 * with FormGrabPicture, and on OK checks the name, encodes any new picture as PNG bytes and passes
 * everything to function.RequestUpdateWorld. The field newImage is the only state shared between
 * the picture button and OK. While newImage stays null, OK sends an empty byte array with a false
 * flag. The picture box always shows either the stored picture or the newest thumbnail.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using FenteVel.Client.Properties;
using FenteVel.Client.UserInterface;

namespace FenteVel.Client
{
    /// <summary>
    /// Edits a world's name and picture. The picture is cut from an image file with
    /// FormGrabPicture; OK sends both to the server, which pushes the updated world list back.
    /// </summary>
    public class FormEditCreateWorld : Form
    {
        private UCWorldItem worldItem;
        private Function function;
        /// <summary>
        /// The 64x64 thumbnail picked in this dialog, or null while the picture is unchanged.
        /// </summary>
        private Image newImage;

        private Label lblName;
        private TextBox txtName;
        private PictureBox pbxPicture;
        private Button btnPicture;
        private Button btnOK;
        private Button btnCancel;
        private OpenFileDialog ofdPicture;

        public FormEditCreateWorld(UCWorldItem worldItem, Function function)
        {
            this.worldItem = worldItem;
            this.function = function;

            InitializeComponent();

            txtName.Text = worldItem.Name;
            pbxPicture.Image = UCImageLoader.GetImageManually(worldItem.WorldImageKey, Resources.ServerMissingImage);
        }

        private void btnPicture_Click(object sender, EventArgs e)
        {
            // Cancelling the file dialog keeps newImage and the shown picture as they were.
            if (ofdPicture.ShowDialog(this) != DialogResult.OK)
                return;

            Image image;
            // A file that cannot be read as an image shows the exception's message and keeps the
            // previous picture.
            try
            {
                image = Image.FromFile(ofdPicture.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FormGrabPicture grabPicture = new FormGrabPicture(image);
            // Only an OK from the grabber replaces the picture; cancelling keeps any thumbnail
            // picked earlier in this dialog.
            if (grabPicture.ShowDialog(this) == DialogResult.OK)
            {
                newImage = grabPicture.ThumbnailImage;
                pbxPicture.Image = newImage;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // While Validators.IsEmpty returns false the handler stops here, and the dialog stays
            // open with nothing sent.
            if (!Validators.IsEmpty(this, txtName))
                return;

            // An unchanged picture goes out as an empty array, and the last argument of the
            // request is false, so the request can tell no new picture from new bytes.
            byte[] imageBytes = new byte[0];
            if (newImage != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    newImage.Save(ms, ImageFormat.Png);
                    imageBytes = ms.ToArray();
                }
            }

            // The name is sent trimmed, so leading and trailing spaces are never part of the
            // request.
            function.RequestUpdateWorld(worldItem.WorldId, txtName.Text.Trim(), imageBytes, newImage != null);
            // Set here, not on the button, as in FormSettings: Mono closes a dialog as soon as the
            // button's result is set, before this handler can refuse an empty name.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.pbxPicture = new System.Windows.Forms.PictureBox();
            this.btnPicture = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ofdPicture = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(8, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(60, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(212, 20);
            this.txtName.TabIndex = 0;
            // 
            // pbxPicture
            // 
            this.pbxPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxPicture.Location = new System.Drawing.Point(60, 42);
            this.pbxPicture.Name = "pbxPicture";
            this.pbxPicture.Size = new System.Drawing.Size(66, 66);
            this.pbxPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxPicture.TabStop = false;
            // 
            // btnPicture
            // 
            this.btnPicture.Location = new System.Drawing.Point(136, 42);
            this.btnPicture.Name = "btnPicture";
            this.btnPicture.Size = new System.Drawing.Size(136, 23);
            this.btnPicture.TabIndex = 1;
            this.btnPicture.Text = "Choose picture...";
            this.btnPicture.Click += new System.EventHandler(this.btnPicture_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // ofdPicture
            // 
            this.ofdPicture.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files|*.*";
            // 
            // FormEditCreateWorld
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 155);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.pbxPicture);
            this.Controls.Add(this.btnPicture);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEditCreateWorld";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit world";
            ((System.ComponentModel.ISupportInitialize)(this.pbxPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
