namespace WindowsFormsApp_Rajzolas1
{
    partial class frmFo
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


        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmFo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "frmFo";
            this.Text = "Vektorgrafikus rajzolás formra";
            this.Load += new System.EventHandler(this.frmFo_Load); // frmFo_Load névvel hozzáadva.
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmFo_Paint);
            this.Resize += new System.EventHandler(this.frmFo_Resize);
            this.ResumeLayout(false);
        }// InitializeComponent vége
        #endregion
    }
}
