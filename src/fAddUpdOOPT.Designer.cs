namespace ZaldeTro
{
    partial class fAddUpdOOPT
    {
        private void InitializeComponent()
        {
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lName.Text = "Наименование";
            this.lType.Text = "Тип ООПТ";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lName, this.tbName, this.lType, this.cbType });
            this.Name = "fAddUpdOOPT";
            this.Text = "ООПТ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lType;
        private System.Windows.Forms.ComboBox cbType;
    }
}
