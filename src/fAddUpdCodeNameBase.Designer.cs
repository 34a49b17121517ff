namespace ZaldeTro
{
    partial class fAddUpdCodeNameBase
    {
        private void InitializeComponent()
        {
            this.lCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lCode.Text = "Код";
            this.lName.Text = "Наименование";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lCode, this.tbCode, this.lName, this.tbName });
            this.Name = "fAddUpdCodeNameBase";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label lCode;
        protected System.Windows.Forms.TextBox tbCode;
        protected System.Windows.Forms.Label lName;
        protected System.Windows.Forms.TextBox tbName;
    }
}
