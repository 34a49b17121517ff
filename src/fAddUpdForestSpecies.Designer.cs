namespace ZaldeTro
{
    partial class fAddUpdForestSpecies
    {
        private void InitializeComponent()
        {
            this.lType = new System.Windows.Forms.Label();
            this.tbType = new System.Windows.Forms.TextBox();
            this.lShorttitle = new System.Windows.Forms.Label();
            this.tbShorttitle = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lType.Text = "Тип";
            this.lShorttitle.Text = "Аббревиатура";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lType, this.tbType, this.lShorttitle, this.tbShorttitle });
            this.Name = "fAddUpdForestSpecies";
            this.Text = "Порода леса";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lType;
        private System.Windows.Forms.TextBox tbType;
        private System.Windows.Forms.Label lShorttitle;
        private System.Windows.Forms.TextBox tbShorttitle;
    }
}
