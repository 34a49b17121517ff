namespace ZaldeTro
{
    partial class fAddUpdSpecies
    {
        private void InitializeComponent()
        {
            this.lCod = new System.Windows.Forms.Label();
            this.tbCod = new System.Windows.Forms.TextBox();
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lCod.Text = "Код";
            this.lName.Text = "Наименование";
            this.lDescription.Text = "Примечание";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lCod, this.tbCod, this.lName, this.tbName, this.lDescription, this.tbDescription });
            this.Name = "fAddUpdSpecies";
            this.Text = "Биологический вид";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lCod;
        private System.Windows.Forms.TextBox tbCod;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lDescription;
        private System.Windows.Forms.TextBox tbDescription;
    }
}
