namespace ZaldeTro
{
    partial class fAddUpdTypeOfLVPC
    {
        private void InitializeComponent()
        {
            this.lCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lHierarchy = new System.Windows.Forms.Label();
            this.cbHierarchy = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lCode.Text = "Код";
            this.lName.Text = "Наименование";
            this.lHierarchy.Text = "Принадлежность";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lCode, this.tbCode, this.lName, this.tbName, this.lHierarchy, this.cbHierarchy });
            this.Name = "fAddUpdTypeOfLVPC";
            this.Text = "Тип ЛВПЦ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lHierarchy;
        private System.Windows.Forms.ComboBox cbHierarchy;
    }
}
