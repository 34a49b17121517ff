namespace ZaldeTro
{
    partial class fAddUpdCodeName
    {
        private void InitializeComponent()
        {
            this.lCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lKod = new System.Windows.Forms.Label();
            this.tbKod = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lCode.Text = "Код";
            this.lName.Text = "Наименование";
            this.lKod.Text = "Код";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lCode, this.tbCode, this.lName, this.tbName, this.lKod, this.tbKod });
            this.Name = "fAddUpdCodeName";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lKod;
        private System.Windows.Forms.TextBox tbKod;
    }
}
