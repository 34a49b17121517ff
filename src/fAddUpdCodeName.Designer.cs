namespace ZaldeTro
{
    partial class fAddUpdCodeName
    {
        private void InitializeComponent()
        {
            this.lKod = new System.Windows.Forms.Label();
            this.tbKod = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lKod.Text = "Код";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lKod, this.tbKod });
            this.Name = "fAddUpdCodeName";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lKod;
        private System.Windows.Forms.TextBox tbKod;
    }
}
