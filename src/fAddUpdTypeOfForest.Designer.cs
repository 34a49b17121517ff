namespace ZaldeTro
{
    partial class fAddUpdTypeOfForest
    {
        private void InitializeComponent()
        {
            this.lDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lName.Text = "Аббревиатура";
            this.lDescription.Text = "Полное наименование";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lDescription, this.tbDescription });
            this.Name = "fAddUpdTypeOfForest";
            this.Text = "Тип леса";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lDescription;
        private System.Windows.Forms.TextBox tbDescription;
    }
}
