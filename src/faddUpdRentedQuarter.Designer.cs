namespace ZaldeTro
{
    partial class faddUpdRentedQuarter
    {
        private void InitializeComponent()
        {
            this.lForestQuarter = new System.Windows.Forms.Label();
            this.cbForestQuarter = new System.Windows.Forms.ComboBox();
            this.lLeaseContract = new System.Windows.Forms.Label();
            this.cbLeaseContract = new System.Windows.Forms.ComboBox();
            this.lRenter = new System.Windows.Forms.Label();
            this.cbRenter = new System.Windows.Forms.ComboBox();
            this.lDateOfCommencementOfTheLease = new System.Windows.Forms.Label();
            this.dtpDateOfCommencementOfTheLease = new System.Windows.Forms.DateTimePicker();
            this.lExpiryDateOfTheLease = new System.Windows.Forms.Label();
            this.dtpExpiryDateOfTheLease = new System.Windows.Forms.DateTimePicker();
            this.lLeaseArea = new System.Windows.Forms.Label();
            this.tbLeaseArea = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lForestQuarter.Text = "Номер квартала";
            this.lLeaseContract.Text = "Договор аренды";
            this.lRenter.Text = "Арендатор";
            this.lDateOfCommencementOfTheLease.Text = "Дата начала аренды";
            this.lExpiryDateOfTheLease.Text = "Дата окончания аренды";
            this.lLeaseArea.Text = "Арендованная площадь";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lForestQuarter, this.cbForestQuarter, this.lLeaseContract, this.cbLeaseContract, this.lRenter, this.cbRenter, this.lDateOfCommencementOfTheLease, this.dtpDateOfCommencementOfTheLease, this.lExpiryDateOfTheLease, this.dtpExpiryDateOfTheLease, this.lLeaseArea, this.tbLeaseArea });
            this.Name = "faddUpdRentedQuarter";
            this.Text = "Арендованный квартал";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lForestQuarter;
        private System.Windows.Forms.ComboBox cbForestQuarter;
        private System.Windows.Forms.Label lLeaseContract;
        private System.Windows.Forms.ComboBox cbLeaseContract;
        private System.Windows.Forms.Label lRenter;
        private System.Windows.Forms.ComboBox cbRenter;
        private System.Windows.Forms.Label lDateOfCommencementOfTheLease;
        private System.Windows.Forms.DateTimePicker dtpDateOfCommencementOfTheLease;
        private System.Windows.Forms.Label lExpiryDateOfTheLease;
        private System.Windows.Forms.DateTimePicker dtpExpiryDateOfTheLease;
        private System.Windows.Forms.Label lLeaseArea;
        private System.Windows.Forms.TextBox tbLeaseArea;
    }
}
