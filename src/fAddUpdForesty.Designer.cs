namespace ZaldeTro
{
    partial class fAddUpdForesty
    {
        private void InitializeComponent()
        {
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lYearForestRegulation = new System.Windows.Forms.Label();
            this.tbYearForestRegulation = new System.Windows.Forms.TextBox();
            this.lYearOfGraduationRelevance = new System.Windows.Forms.Label();
            this.tbYearOfGraduationRelevance = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lName.Text = "Наименование";
            this.lYearForestRegulation.Text = "Год лесоустройства";
            this.lYearOfGraduationRelevance.Text = "Год окончания лесоустройства";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lName, this.tbName, this.lYearForestRegulation, this.tbYearForestRegulation, this.lYearOfGraduationRelevance, this.tbYearOfGraduationRelevance });
            this.Name = "fAddUpdForesty";
            this.Text = "Лесничество";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lYearForestRegulation;
        private System.Windows.Forms.TextBox tbYearForestRegulation;
        private System.Windows.Forms.Label lYearOfGraduationRelevance;
        private System.Windows.Forms.TextBox tbYearOfGraduationRelevance;
    }
}
