namespace ZaldeTro
{
    partial class fAddUpdAppraiser
    {
        private void InitializeComponent()
        {
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lName.Text = "Имя";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lName, this.tbName });
            this.Name = "fAddUpdAppraiser";
            this.Text = "Таксатор";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbName;
    }
}
