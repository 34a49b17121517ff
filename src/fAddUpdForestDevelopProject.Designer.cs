namespace ZaldeTro
{
    partial class fAddUpdForestDevelopProject
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lNumber.Text = "Номер приказа";
            this.lDate.Text = "Дата приказа";
            this.Name = "fAddUpdForestDevelopProject";
            this.Text = "Проект освоения леса";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
