namespace ZaldeTro
{
    partial class fAddUpdTypeOfPlot
    {
        private void InitializeComponent()
        {
            this.lShorttitle = new System.Windows.Forms.Label();
            this.tbShorttitle = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lShorttitle.Text = "Краткое наименование";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lShorttitle, this.tbShorttitle });
            this.Name = "fAddUpdTypeOfPlot";
            this.Text = "Тип делянки";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lShorttitle;
        private System.Windows.Forms.TextBox tbShorttitle;
    }
}
