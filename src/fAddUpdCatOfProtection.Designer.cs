namespace ZaldeTro
{
    partial class fAddUpdCatOfProtection
    {
        private void InitializeComponent()
        {
            this.lForestgroup = new System.Windows.Forms.Label();
            this.cbForestgroup = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lForestgroup.Text = "Лесная группа";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lForestgroup, this.cbForestgroup });
            this.Name = "fAddUpdCatOfProtection";
            this.Text = "Категория защитности";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lForestgroup;
        private System.Windows.Forms.ComboBox cbForestgroup;
    }
}
