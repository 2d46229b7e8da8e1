namespace FenteVel.Client
{
    public class FormInventory : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormInventory()
        {
            InitializeComponent();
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucInventoryGrid1 = new FenteVel.Client.UserInterface.UCInventoryGrid();
            this.ucFormBorder1 = new FenteVel.Client.UserInterface.UCFormBorder();
            this.SuspendLayout();
            // 
            // ucInventoryGrid1
            // 
            this.ucInventoryGrid1.Location = new System.Drawing.Point(26, 47);
            this.ucInventoryGrid1.Name = "ucInventoryGrid1";
            this.ucInventoryGrid1.Size = new System.Drawing.Size(324, 108);
            this.ucInventoryGrid1.TabIndex = 2;
            // 
            // ucFormBorder1
            // 
            this.ucFormBorder1.BackColor = System.Drawing.Color.Transparent;
            this.ucFormBorder1.Location = new System.Drawing.Point(12, 12);
            this.ucFormBorder1.Name = "ucFormBorder1";
            this.ucFormBorder1.Size = new System.Drawing.Size(352, 157);
            this.ucFormBorder1.TabIndex = 1;
            // 
            // FormInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(751, 478);
            this.Controls.Add(this.ucInventoryGrid1);
            this.Controls.Add(this.ucFormBorder1);
            this.Name = "FormInventory";
            this.Text = "FormInventory";
            this.ResumeLayout(false);

        }

        #endregion

        private UserInterface.UCFormBorder ucFormBorder1;
        private UserInterface.UCInventoryGrid ucInventoryGrid1;

    }
}
