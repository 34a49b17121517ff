namespace ZaldeTro
{
    partial class fAddUpdTypeOfLVPC
    {
        private void InitializeComponent()
        {
            this.lHierarchy = new System.Windows.Forms.Label();
            this.cbHierarchy = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lHierarchy.Text = "Принадлежность";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lHierarchy, this.cbHierarchy });
            this.Name = "fAddUpdTypeOfLVPC";
            this.Text = "Тип ЛВПЦ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lHierarchy;
        private System.Windows.Forms.ComboBox cbHierarchy;
    }
}
