namespace ZaldeTro
{
    partial class fAddUpdSaleContract
    {
        private void InitializeComponent()
        {
            this.lCustomer = new System.Windows.Forms.Label();
            this.cbCustomer = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lNumber.Text = "Номер контракта";
            this.lCustomer.Text = "Покупатель";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lCustomer, this.cbCustomer });
            this.Name = "fAddUpdSaleContract";
            this.Text = "Договор продажи";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lCustomer;
        private System.Windows.Forms.ComboBox cbCustomer;
    }
}
