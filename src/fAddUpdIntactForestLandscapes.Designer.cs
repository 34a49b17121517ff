namespace ZaldeTro
{
    partial class fAddUpdIntactForestLandscapes
    {
        private void InitializeComponent()
        {
            this.lCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lType = new System.Windows.Forms.Label();
            this.tbType = new System.Windows.Forms.TextBox();
            this.lDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lCode.Text = "Код";
            this.lType.Text = "Тип";
            this.lDescription.Text = "Примечание";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lCode, this.tbCode, this.lType, this.tbType, this.lDescription, this.tbDescription });
            this.Name = "fAddUpdIntactForestLandscapes";
            this.Text = "Тип малонарушенной территории";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label lType;
        private System.Windows.Forms.TextBox tbType;
        private System.Windows.Forms.Label lDescription;
        private System.Windows.Forms.TextBox tbDescription;
    }
}
