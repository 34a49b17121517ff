namespace ZaldeTro
{
    partial class fAddUpdLeaseContract
    {
        private void InitializeComponent()
        {
            this.lRenter = new System.Windows.Forms.Label();
            this.cbRenter = new System.Windows.Forms.ComboBox();
            this.lForesty = new System.Windows.Forms.Label();
            this.cbForesty = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lNumber.Text = "Номер договора";
            this.lRenter.Text = "Арендатор";
            this.lForesty.Text = "Лесничество";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lRenter, this.cbRenter, this.lForesty, this.cbForesty });
            this.Name = "fAddUpdLeaseContract";
            this.Text = "Договор аренды";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lRenter;
        private System.Windows.Forms.ComboBox cbRenter;
        private System.Windows.Forms.Label lForesty;
        private System.Windows.Forms.ComboBox cbForesty;
    }
}
