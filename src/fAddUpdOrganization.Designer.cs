namespace ZaldeTro
{
    partial class fAddUpdOrganization
    {
        private void InitializeComponent()
        {
            this.lFormOfIncorporation = new System.Windows.Forms.Label();
            this.cbFormOfIncorporation = new System.Windows.Forms.ComboBox();
            this.lDirector = new System.Windows.Forms.Label();
            this.tbDirector = new System.Windows.Forms.TextBox();
            this.lPhone = new System.Windows.Forms.Label();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.lFax = new System.Windows.Forms.Label();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.lAddress = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.lEmail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lFormOfIncorporation.Text = "Организационно-правовая форма";
            this.lDirector.Text = "Директор";
            this.lPhone.Text = "Телефон";
            this.lFax.Text = "Факс";
            this.lAddress.Text = "Юридический адрес";
            this.lEmail.Text = "Электронная почта";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lFormOfIncorporation, this.cbFormOfIncorporation, this.lDirector, this.tbDirector, this.lPhone, this.tbPhone, this.lFax, this.tbFax, this.lAddress, this.tbAddress, this.lEmail, this.tbEmail });
            this.Name = "fAddUpdOrganization";
            this.Text = "Организация";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lFormOfIncorporation;
        private System.Windows.Forms.ComboBox cbFormOfIncorporation;
        private System.Windows.Forms.Label lDirector;
        private System.Windows.Forms.TextBox tbDirector;
        private System.Windows.Forms.Label lPhone;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.Label lFax;
        private System.Windows.Forms.TextBox tbFax;
        private System.Windows.Forms.Label lAddress;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label lEmail;
        private System.Windows.Forms.TextBox tbEmail;
    }
}
