namespace ZaldeTro
{
    partial class fAddUpdContractLog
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
            this.lHarvestingOrganization = new System.Windows.Forms.Label();
            this.cbHarvestingOrganization = new System.Windows.Forms.ComboBox();
            this.lDeclaration = new System.Windows.Forms.Label();
            this.cbDeclaration = new System.Windows.Forms.ComboBox();
            this.lScopeOfWork = new System.Windows.Forms.Label();
            this.tbScopeOfWork = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lNumber.Text = "Номер контракта";
            this.lDate.Text = "Дата подписания";
            this.lStartDate.Text = "Дата начала";
            this.lExpirationDate.Text = "Дата окончания";
            this.lHarvestingOrganization.Text = "Лесозаготовитель";
            this.lDeclaration.Text = "Декларация";
            this.lScopeOfWork.Text = "Объем работ";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lNumber, this.tbNumber, this.lDate, this.dtpDate, this.lStartDate, this.dtpStartDate, this.lExpirationDate, this.dtpExpirationDate, this.lHarvestingOrganization, this.cbHarvestingOrganization, this.lDeclaration, this.cbDeclaration, this.lScopeOfWork, this.tbScopeOfWork });
            this.Name = "fAddUpdContractLog";
            this.Text = "Договор лесозаготовки";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lNumber;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label lDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lStartDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label lExpirationDate;
        private System.Windows.Forms.DateTimePicker dtpExpirationDate;
        private System.Windows.Forms.Label lHarvestingOrganization;
        private System.Windows.Forms.ComboBox cbHarvestingOrganization;
        private System.Windows.Forms.Label lDeclaration;
        private System.Windows.Forms.ComboBox cbDeclaration;
        private System.Windows.Forms.Label lScopeOfWork;
        private System.Windows.Forms.TextBox tbScopeOfWork;
    }
}
