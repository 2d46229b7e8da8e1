namespace FenteVel.Client.UserInterface
{
    partial class UCLabel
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
            // UCLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(44, 44);
            this.Name = "UCLabel";
            this.Size = new System.Drawing.Size(150, 44);
            this.Load += new System.EventHandler(this.UCLabel_Load);
            this.ResumeLayout(false);
        }
    }
}
