namespace ZaldeTro
{
    partial class fAddUpdForestDevelopProject
    {
        private void InitializeComponent()
        {
            this.lNumberOfTheOrder = new System.Windows.Forms.Label();
            this.tbNumberOfTheOrder = new System.Windows.Forms.TextBox();
            this.lDateOfTheOrder = new System.Windows.Forms.Label();
            this.dtpDateOfTheOrder = new System.Windows.Forms.DateTimePicker();
            this.lStartDate = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.lExpirationDate = new System.Windows.Forms.Label();
            this.dtpExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            this.lNumberOfTheOrder.Text = "Номер приказа";
            this.lDateOfTheOrder.Text = "Дата приказа";
            this.lStartDate.Text = "Дата начала";
            this.lExpirationDate.Text = "Дата окончания";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lNumberOfTheOrder, this.tbNumberOfTheOrder, this.lDateOfTheOrder, this.dtpDateOfTheOrder, this.lStartDate, this.dtpStartDate, this.lExpirationDate, this.dtpExpirationDate });
            this.Name = "fAddUpdForestDevelopProject";
            this.Text = "Проект освоения леса";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lNumberOfTheOrder;
        private System.Windows.Forms.TextBox tbNumberOfTheOrder;
        private System.Windows.Forms.Label lDateOfTheOrder;
        private System.Windows.Forms.DateTimePicker dtpDateOfTheOrder;
        private System.Windows.Forms.Label lStartDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label lExpirationDate;
        private System.Windows.Forms.DateTimePicker dtpExpirationDate;
    }
}
