namespace ZaldeTro
{
    partial class fAddUpdDepartment
    {
        private void InitializeComponent()
        {
            this.lFullname = new System.Windows.Forms.Label();
            this.tbFullname = new System.Windows.Forms.TextBox();
            this.lCabinet = new System.Windows.Forms.Label();
            this.tbCabinet = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lFullname.Text = "Полное наименование";
            this.lCabinet.Text = "Кабинет";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lFullname, this.tbFullname, this.lCabinet, this.tbCabinet });
            this.Name = "fAddUpdDepartment";
            this.Text = "Отдел";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lFullname;
        private System.Windows.Forms.TextBox tbFullname;
        private System.Windows.Forms.Label lCabinet;
        private System.Windows.Forms.TextBox tbCabinet;
    }
}
