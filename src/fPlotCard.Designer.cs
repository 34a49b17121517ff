namespace ZaldeTro
{
    partial class fPlotCard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lForesty = new System.Windows.Forms.Label();
            this.tbForesty = new System.Windows.Forms.TextBox();
            this.lDistrict = new System.Windows.Forms.Label();
            this.tbDistrict = new System.Windows.Forms.TextBox();
            this.lQuarter = new System.Windows.Forms.Label();
            this.tbQuarter = new System.Windows.Forms.TextBox();
            this.lNumber = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lArea = new System.Windows.Forms.Label();
            this.tbArea = new System.Windows.Forms.TextBox();
            this.lBreed = new System.Windows.Forms.Label();
            this.tbBreed = new System.Windows.Forms.TextBox();
            this.lStock = new System.Windows.Forms.Label();
            this.tbStock = new System.Windows.Forms.TextBox();
            this.lYear = new System.Windows.Forms.Label();
            this.tbYear = new System.Windows.Forms.TextBox();
            this.lCutting = new System.Windows.Forms.Label();
            this.tbCutting = new System.Windows.Forms.TextBox();
            this.lContract = new System.Windows.Forms.Label();
            this.tbContract = new System.Windows.Forms.TextBox();
            this.lRenter = new System.Windows.Forms.Label();
            this.tbRenter = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lForesty
            // 
            this.lForesty.AutoSize = true;
            this.lForesty.Location = new System.Drawing.Point(12, 15);
            this.lForesty.Name = "lForesty";
            this.lForesty.TabIndex = 0;
            this.lForesty.Text = "Лесничество:";
            // 
            // tbForesty
            // 
            this.tbForesty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbForesty.Location = new System.Drawing.Point(170, 12);
            this.tbForesty.ReadOnly = true;
            this.tbForesty.Size = new System.Drawing.Size(300, 20);
            this.tbForesty.Name = "tbForesty";
            this.tbForesty.TabIndex = 1;
            // 
            // lDistrict
            // 
            this.lDistrict.AutoSize = true;
            this.lDistrict.Location = new System.Drawing.Point(12, 41);
            this.lDistrict.Name = "lDistrict";
            this.lDistrict.TabIndex = 2;
            this.lDistrict.Text = "Участковое лесничество:";
            // 
            // tbDistrict
            // 
            this.tbDistrict.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDistrict.Location = new System.Drawing.Point(170, 38);
            this.tbDistrict.ReadOnly = true;
            this.tbDistrict.Size = new System.Drawing.Size(300, 20);
            this.tbDistrict.Name = "tbDistrict";
            this.tbDistrict.TabIndex = 3;
            // 
            // lQuarter
            // 
            this.lQuarter.AutoSize = true;
            this.lQuarter.Location = new System.Drawing.Point(12, 67);
            this.lQuarter.Name = "lQuarter";
            this.lQuarter.TabIndex = 4;
            this.lQuarter.Text = "Квартал:";
            // 
            // tbQuarter
            // 
            this.tbQuarter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbQuarter.Location = new System.Drawing.Point(170, 64);
            this.tbQuarter.ReadOnly = true;
            this.tbQuarter.Size = new System.Drawing.Size(300, 20);
            this.tbQuarter.Name = "tbQuarter";
            this.tbQuarter.TabIndex = 5;
            // 
            // lNumber
            // 
            this.lNumber.AutoSize = true;
            this.lNumber.Location = new System.Drawing.Point(12, 93);
            this.lNumber.Name = "lNumber";
            this.lNumber.TabIndex = 6;
            this.lNumber.Text = "Номер выдела:";
            // 
            // tbNumber
            // 
            this.tbNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNumber.Location = new System.Drawing.Point(170, 90);
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(300, 20);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.TabIndex = 7;
            // 
            // lArea
            // 
            this.lArea.AutoSize = true;
            this.lArea.Location = new System.Drawing.Point(12, 119);
            this.lArea.Name = "lArea";
            this.lArea.TabIndex = 8;
            this.lArea.Text = "Площадь, га:";
            // 
            // tbArea
            // 
            this.tbArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbArea.Location = new System.Drawing.Point(170, 116);
            this.tbArea.ReadOnly = true;
            this.tbArea.Size = new System.Drawing.Size(300, 20);
            this.tbArea.Name = "tbArea";
            this.tbArea.TabIndex = 9;
            // 
            // lBreed
            // 
            this.lBreed.AutoSize = true;
            this.lBreed.Location = new System.Drawing.Point(12, 145);
            this.lBreed.Name = "lBreed";
            this.lBreed.TabIndex = 10;
            this.lBreed.Text = "Преобладающая порода:";
            // 
            // tbBreed
            // 
            this.tbBreed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBreed.Location = new System.Drawing.Point(170, 142);
            this.tbBreed.ReadOnly = true;
            this.tbBreed.Size = new System.Drawing.Size(300, 20);
            this.tbBreed.Name = "tbBreed";
            this.tbBreed.TabIndex = 11;
            // 
            // lStock
            // 
            this.lStock.AutoSize = true;
            this.lStock.Location = new System.Drawing.Point(12, 171);
            this.lStock.Name = "lStock";
            this.lStock.TabIndex = 12;
            this.lStock.Text = "Общий запас, м3:";
            // 
            // tbStock
            // 
            this.tbStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStock.Location = new System.Drawing.Point(170, 168);
            this.tbStock.ReadOnly = true;
            this.tbStock.Size = new System.Drawing.Size(300, 20);
            this.tbStock.Name = "tbStock";
            this.tbStock.TabIndex = 13;
            // 
            // lYear
            // 
            this.lYear.AutoSize = true;
            this.lYear.Location = new System.Drawing.Point(12, 197);
            this.lYear.Name = "lYear";
            this.lYear.TabIndex = 14;
            this.lYear.Text = "Год рубки:";
            // 
            // tbYear
            // 
            this.tbYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbYear.Location = new System.Drawing.Point(170, 194);
            this.tbYear.ReadOnly = true;
            this.tbYear.Size = new System.Drawing.Size(300, 20);
            this.tbYear.Name = "tbYear";
            this.tbYear.TabIndex = 15;
            // 
            // lCutting
            // 
            this.lCutting.AutoSize = true;
            this.lCutting.Location = new System.Drawing.Point(12, 223);
            this.lCutting.Name = "lCutting";
            this.lCutting.TabIndex = 16;
            this.lCutting.Text = "Вид рубки:";
            // 
            // tbCutting
            // 
            this.tbCutting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCutting.Location = new System.Drawing.Point(170, 220);
            this.tbCutting.ReadOnly = true;
            this.tbCutting.Size = new System.Drawing.Size(300, 20);
            this.tbCutting.Name = "tbCutting";
            this.tbCutting.TabIndex = 17;
            // 
            // lContract
            // 
            this.lContract.AutoSize = true;
            this.lContract.Location = new System.Drawing.Point(12, 249);
            this.lContract.Name = "lContract";
            this.lContract.TabIndex = 18;
            this.lContract.Text = "Договор аренды:";
            // 
            // tbContract
            // 
            this.tbContract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbContract.Location = new System.Drawing.Point(170, 246);
            this.tbContract.ReadOnly = true;
            this.tbContract.Size = new System.Drawing.Size(300, 20);
            this.tbContract.Name = "tbContract";
            this.tbContract.TabIndex = 19;
            // 
            // lRenter
            // 
            this.lRenter.AutoSize = true;
            this.lRenter.Location = new System.Drawing.Point(12, 275);
            this.lRenter.Name = "lRenter";
            this.lRenter.TabIndex = 20;
            this.lRenter.Text = "Арендатор:";
            // 
            // tbRenter
            // 
            this.tbRenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRenter.Location = new System.Drawing.Point(170, 272);
            this.tbRenter.ReadOnly = true;
            this.tbRenter.Size = new System.Drawing.Size(300, 20);
            this.tbRenter.Name = "tbRenter";
            this.tbRenter.TabIndex = 21;
            // 
            // fPlotCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 304);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.tbRenter);
            this.Controls.Add(this.lRenter);
            this.Controls.Add(this.tbContract);
            this.Controls.Add(this.lContract);
            this.Controls.Add(this.tbCutting);
            this.Controls.Add(this.lCutting);
            this.Controls.Add(this.tbYear);
            this.Controls.Add(this.lYear);
            this.Controls.Add(this.tbStock);
            this.Controls.Add(this.lStock);
            this.Controls.Add(this.tbBreed);
            this.Controls.Add(this.lBreed);
            this.Controls.Add(this.tbArea);
            this.Controls.Add(this.lArea);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.lNumber);
            this.Controls.Add(this.tbQuarter);
            this.Controls.Add(this.lQuarter);
            this.Controls.Add(this.tbDistrict);
            this.Controls.Add(this.lDistrict);
            this.Controls.Add(this.tbForesty);
            this.Controls.Add(this.lForesty);
            this.Name = "fPlotCard";
            this.Text = "Делянка";
            this.Load += new System.EventHandler(this.fPlotCard_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fPlotCard_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lForesty;
        private System.Windows.Forms.TextBox tbForesty;
        private System.Windows.Forms.Label lDistrict;
        private System.Windows.Forms.TextBox tbDistrict;
        private System.Windows.Forms.Label lQuarter;
        private System.Windows.Forms.TextBox tbQuarter;
        private System.Windows.Forms.Label lNumber;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label lArea;
        private System.Windows.Forms.TextBox tbArea;
        private System.Windows.Forms.Label lBreed;
        private System.Windows.Forms.TextBox tbBreed;
        private System.Windows.Forms.Label lStock;
        private System.Windows.Forms.TextBox tbStock;
        private System.Windows.Forms.Label lYear;
        private System.Windows.Forms.TextBox tbYear;
        private System.Windows.Forms.Label lCutting;
        private System.Windows.Forms.TextBox tbCutting;
        private System.Windows.Forms.Label lContract;
        private System.Windows.Forms.TextBox tbContract;
        private System.Windows.Forms.Label lRenter;
        private System.Windows.Forms.TextBox tbRenter;
    }
}
