namespace ZaldeTro
{
    partial class fAddUpdKindOfWork
    {
        private void InitializeComponent()
        {
            this.lTypeofwork = new System.Windows.Forms.Label();
            this.cbTypeofwork = new System.Windows.Forms.ComboBox();
            this.lShorttitle = new System.Windows.Forms.Label();
            this.tbShorttitle = new System.Windows.Forms.TextBox();
            this.lSchemeofwork = new System.Windows.Forms.Label();
            this.tbSchemeofwork = new System.Windows.Forms.TextBox();
            this.lKod = new System.Windows.Forms.Label();
            this.tbKod = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.lCode.Text = "КЛ";
            this.lTypeofwork.Text = "Тип работы";
            this.lShorttitle.Text = "Аббревиатура";
            this.lSchemeofwork.Text = "Схема работы";
            this.lKod.Text = "Код";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lTypeofwork, this.cbTypeofwork, this.lShorttitle, this.tbShorttitle, this.lSchemeofwork, this.tbSchemeofwork, this.lKod, this.tbKod });
            this.Name = "fAddUpdKindOfWork";
            this.Text = "Вид работы";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lTypeofwork;
        private System.Windows.Forms.ComboBox cbTypeofwork;
        private System.Windows.Forms.Label lShorttitle;
        private System.Windows.Forms.TextBox tbShorttitle;
        private System.Windows.Forms.Label lSchemeofwork;
        private System.Windows.Forms.TextBox tbSchemeofwork;
        private System.Windows.Forms.Label lKod;
        private System.Windows.Forms.TextBox tbKod;
    }
}
