namespace ZaldeTro
{
    partial class fAddUpdCatOfProtection
    {
        private void InitializeComponent()
        {
            this.lCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lForestgroup = new System.Windows.Forms.Label();
            this.cbForestgroup = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lCode.Text = "Код";
            this.lName.Text = "Наименование";
            this.lForestgroup.Text = "Лесная группа";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lCode, this.tbCode, this.lName, this.tbName, this.lForestgroup, this.cbForestgroup });
            this.Name = "fAddUpdCatOfProtection";
            this.Text = "Категория защитности";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lForestgroup;
        private System.Windows.Forms.ComboBox cbForestgroup;
    }
}
