namespace ZaldeTro
{
    partial class fAddUpdDocument
    {
        private void InitializeComponent()
        {
            this.lNumber = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lStartDate = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lExpirationDate = new System.Windows.Forms.Label();
            this.dtpExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            this.lNumber.Text = "Номер";
            this.lDate.Text = "Дата подписания";
            this.lStartDate.Text = "Дата начала";
            this.lExpirationDate.Text = "Дата окончания";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lNumber, this.tbNumber, this.lDate, this.dtpDate, this.lStartDate, this.dtpStartDate, this.lExpirationDate, this.dtpExpirationDate });
            this.Name = "fAddUpdDocument";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label lNumber;
        protected System.Windows.Forms.TextBox tbNumber;
        protected System.Windows.Forms.Label lDate;
        protected System.Windows.Forms.DateTimePicker dtpDate;
        protected System.Windows.Forms.Label lStartDate;
        protected System.Windows.Forms.DateTimePicker dtpStartDate;
        protected System.Windows.Forms.Label lExpirationDate;
        protected System.Windows.Forms.DateTimePicker dtpExpirationDate;
    }
}
