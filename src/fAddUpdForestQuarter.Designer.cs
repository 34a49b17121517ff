namespace ZaldeTro
{
    partial class fAddUpdForestQuarter
    {
        private void InitializeComponent()
        {
            this.lNumber = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lArea = new System.Windows.Forms.Label();
            this.tbArea = new System.Windows.Forms.TextBox();
            this.lMaturingArea = new System.Windows.Forms.Label();
            this.tbMaturingArea = new System.Windows.Forms.TextBox();
            this.lAreaRipe = new System.Windows.Forms.Label();
            this.tbAreaRipe = new System.Windows.Forms.TextBox();
            this.lPossibilityOfRenting = new System.Windows.Forms.Label();
            this.chbPossibilityOfRenting = new System.Windows.Forms.CheckBox();
            this.lFireHazard = new System.Windows.Forms.Label();
            this.cbFireHazard = new System.Windows.Forms.ComboBox();
            this.lTypeOfLVPC = new System.Windows.Forms.Label();
            this.cbTypeOfLVPC = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lNumber.Text = "Номер квартала";
            this.lArea.Text = "Площадь";
            this.lMaturingArea.Text = "Площадь приспевающих";
            this.lAreaRipe.Text = "Площадь спелых";
            this.lPossibilityOfRenting.Text = "Возможность аренды";
            this.lFireHazard.Text = "Класс пожарной опасности";
            this.lTypeOfLVPC.Text = "Тип ЛВПЦ";
            this.tlpFields.Controls.AddRange(new System.Windows.Forms.Control[] { this.lNumber, this.tbNumber, this.lArea, this.tbArea, this.lMaturingArea, this.tbMaturingArea, this.lAreaRipe, this.tbAreaRipe, this.lPossibilityOfRenting, this.chbPossibilityOfRenting, this.lFireHazard, this.cbFireHazard, this.lTypeOfLVPC, this.cbTypeOfLVPC });
            this.Name = "fAddUpdForestQuarter";
            this.Text = "Лесной квартал";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lNumber;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label lArea;
        private System.Windows.Forms.TextBox tbArea;
        private System.Windows.Forms.Label lMaturingArea;
        private System.Windows.Forms.TextBox tbMaturingArea;
        private System.Windows.Forms.Label lAreaRipe;
        private System.Windows.Forms.TextBox tbAreaRipe;
        private System.Windows.Forms.Label lPossibilityOfRenting;
        private System.Windows.Forms.CheckBox chbPossibilityOfRenting;
        private System.Windows.Forms.Label lFireHazard;
        private System.Windows.Forms.ComboBox cbFireHazard;
        private System.Windows.Forms.Label lTypeOfLVPC;
        private System.Windows.Forms.ComboBox cbTypeOfLVPC;
    }
}
