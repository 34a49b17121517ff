namespace ZaldeTro
{
    partial class fAddUpdTypeOfForestConditions
    {
        private void InitializeComponent()
        {
            this.lDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lDescription.Text = "Описание";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lDescription, this.tbDescription });
            this.Name = "fAddUpdTypeOfForestConditions";
            this.Text = "Тип ТЛУ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lDescription;
        private System.Windows.Forms.TextBox tbDescription;
    }
}
