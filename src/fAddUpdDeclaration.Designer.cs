namespace ZaldeTro
{
    partial class fAddUpdDeclaration
    {
        private void InitializeComponent()
        {
            this.lKindOfUseForest = new System.Windows.Forms.Label();
            this.cbKindOfUseForest = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lNumber.Text = "Номер декларации";
            this.lKindOfUseForest.Text = "Вид использования леса";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lKindOfUseForest, this.cbKindOfUseForest });
            this.Name = "fAddUpdDeclaration";
            this.Text = "Декларация";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lKindOfUseForest;
        private System.Windows.Forms.ComboBox cbKindOfUseForest;
    }
}
