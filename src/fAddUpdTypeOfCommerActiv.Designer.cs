namespace ZaldeTro
{
    partial class fAddUpdTypeOfCommerActiv
    {
        private void InitializeComponent()
        {
            this.lDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lDescription.Text = "Примечание";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lDescription, this.tbDescription });
            this.Name = "fAddUpdTypeOfCommerActiv";
            this.Text = "Вид хоз. деятельности";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lDescription;
        private System.Windows.Forms.TextBox tbDescription;
    }
}
