namespace ZaldeTro
{
    partial class fAddUpdDeclaration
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
            this.lKindOfUseForest = new System.Windows.Forms.Label();
            this.cbKindOfUseForest = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lNumber.Text = "Номер декларации";
            this.lDate.Text = "Дата подписания";
            this.lStartDate.Text = "Дата начала";
            this.lExpirationDate.Text = "Дата окончания";
            this.lKindOfUseForest.Text = "Вид использования леса";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lNumber, this.tbNumber, this.lDate, this.dtpDate, this.lStartDate, this.dtpStartDate, this.lExpirationDate, this.dtpExpirationDate, this.lKindOfUseForest, this.cbKindOfUseForest });
            this.Name = "fAddUpdDeclaration";
            this.Text = "Декларация";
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
        private System.Windows.Forms.Label lKindOfUseForest;
        private System.Windows.Forms.ComboBox cbKindOfUseForest;
    }
}
