namespace ZaldeTro
{
    partial class fAddUpdSaleContract
    {
        private void InitializeComponent()
        {
            this.lNumber = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lDateOfSigning = new System.Windows.Forms.Label();
            this.dtpDateOfSigning = new System.Windows.Forms.DateTimePicker();
            this.lStartDate = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lExpirationDate = new System.Windows.Forms.Label();
            this.dtpExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.lCustomer = new System.Windows.Forms.Label();
            this.cbCustomer = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lNumber.Text = "Номер контракта";
            this.lDateOfSigning.Text = "Дата подписания";
            this.lStartDate.Text = "Дата начала";
            this.lExpirationDate.Text = "Дата окончания";
            this.lCustomer.Text = "Покупатель";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lNumber, this.tbNumber, this.lDateOfSigning, this.dtpDateOfSigning, this.lStartDate, this.dtpStartDate, this.lExpirationDate, this.dtpExpirationDate, this.lCustomer, this.cbCustomer });
            this.Name = "fAddUpdSaleContract";
            this.Text = "Договор продажи";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lNumber;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label lDateOfSigning;
        private System.Windows.Forms.DateTimePicker dtpDateOfSigning;
        private System.Windows.Forms.Label lStartDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label lExpirationDate;
        private System.Windows.Forms.DateTimePicker dtpExpirationDate;
        private System.Windows.Forms.Label lCustomer;
        private System.Windows.Forms.ComboBox cbCustomer;
    }
}
