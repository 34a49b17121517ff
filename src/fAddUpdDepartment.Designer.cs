namespace ZaldeTro
{
    partial class fAddUpdDepartment
    {
        private void InitializeComponent()
        {
            this.lCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lFullname = new System.Windows.Forms.Label();
            this.tbFullname = new System.Windows.Forms.TextBox();
            this.lCabinet = new System.Windows.Forms.Label();
            this.tbCabinet = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lCode.Text = "Код";
            this.lName.Text = "Наименование";
            this.lFullname.Text = "Полное наименование";
            this.lCabinet.Text = "Кабинет";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lCode, this.tbCode, this.lName, this.tbName, this.lFullname, this.tbFullname, this.lCabinet, this.tbCabinet });
            this.Name = "fAddUpdDepartment";
            this.Text = "Отдел";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lFullname;
        private System.Windows.Forms.TextBox tbFullname;
        private System.Windows.Forms.Label lCabinet;
        private System.Windows.Forms.TextBox tbCabinet;
    }
}
