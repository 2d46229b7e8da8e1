namespace FenteVel.Client.UserInterface
{
    partial class UCInventoryGrid
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCInventoryGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCInventoryGrid";
            this.Size = new System.Drawing.Size(324, 108);
            this.Load += new System.EventHandler(this.UCInventoryGrid_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UCInventoryGrid_Paint);
            this.ResumeLayout(false);
        }
    }
}
