namespace FenteVel.Client.UserInterface
{
    partial class UCFormBorder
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
            // UCFormBorder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Name = "UCFormBorder";
            this.Size = new System.Drawing.Size(491, 435);
            this.Load += new System.EventHandler(this.UCFormBorder_Load);
            this.SizeChanged += new System.EventHandler(this.UCFormBorder_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UCFormBorder_Paint);
            this.ResumeLayout(false);
        }
    }
}
