namespace ZaldeTro
{
    partial class fAddUpdContractLog
    {
        private void InitializeComponent()
        {
            this.lHarvestingOrganization = new System.Windows.Forms.Label();
            this.cbHarvestingOrganization = new System.Windows.Forms.ComboBox();
            this.lDeclaration = new System.Windows.Forms.Label();
            this.cbDeclaration = new System.Windows.Forms.ComboBox();
            this.lScopeOfWork = new System.Windows.Forms.Label();
            this.tbScopeOfWork = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lNumber.Text = "Номер контракта";
            this.lHarvestingOrganization.Text = "Лесозаготовитель";
            this.lDeclaration.Text = "Декларация";
            this.lScopeOfWork.Text = "Объем работ";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lHarvestingOrganization, this.cbHarvestingOrganization, this.lDeclaration, this.cbDeclaration, this.lScopeOfWork, this.tbScopeOfWork });
            this.Name = "fAddUpdContractLog";
            this.Text = "Договор лесозаготовки";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lHarvestingOrganization;
        private System.Windows.Forms.ComboBox cbHarvestingOrganization;
        private System.Windows.Forms.Label lDeclaration;
        private System.Windows.Forms.ComboBox cbDeclaration;
        private System.Windows.Forms.Label lScopeOfWork;
        private System.Windows.Forms.TextBox tbScopeOfWork;
    }
}
