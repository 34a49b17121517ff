namespace ZaldeTro
{
    partial class fAddUpdForOfIncorp
    {
        private void InitializeComponent()
        {
            this.lShorttitle = new System.Windows.Forms.Label();
            this.tbShorttitle = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lShorttitle.Text = "Аббревиатура";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lShorttitle, this.tbShorttitle });
            this.Name = "fAddUpdForOfIncorp";
            this.Text = "Организационно правовая форма";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lShorttitle;
        private System.Windows.Forms.TextBox tbShorttitle;
    }
}
