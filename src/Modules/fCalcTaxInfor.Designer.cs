namespace ZaldeTro.Modules
{
    partial class fCalcTaxInfor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lDistrict = new System.Windows.Forms.Label();
            this.cbDistrict = new System.Windows.Forms.ComboBox();
            this.lQuarter = new System.Windows.Forms.Label();
            this.cbQuarter = new System.Windows.Forms.ComboBox();
            this.lRule = new System.Windows.Forms.Label();
            this.bCalc = new System.Windows.Forms.Button();
            this.lbChanged = new System.Windows.Forms.ListBox();
            this.lInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lDistrict
            // 
            this.lDistrict.AutoSize = true;
            this.lDistrict.Location = new System.Drawing.Point(12, 15);
            this.lDistrict.Name = "lDistrict";
            this.lDistrict.Size = new System.Drawing.Size(138, 13);
            this.lDistrict.TabIndex = 0;
            this.lDistrict.Text = "Участковое лесничество";
            // 
            // cbDistrict
            // 
            this.cbDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDistrict.Location = new System.Drawing.Point(160, 12);
            this.cbDistrict.Name = "cbDistrict";
            this.cbDistrict.Size = new System.Drawing.Size(312, 21);
            this.cbDistrict.TabIndex = 1;
            this.cbDistrict.SelectedIndexChanged += new System.EventHandler(this.cbDistrict_SelectedIndexChanged);
            // 
            // lQuarter
            // 
            this.lQuarter.AutoSize = true;
            this.lQuarter.Location = new System.Drawing.Point(12, 42);
            this.lQuarter.Name = "lQuarter";
            this.lQuarter.Size = new System.Drawing.Size(48, 13);
            this.lQuarter.TabIndex = 2;
            this.lQuarter.Text = "Квартал";
            // 
            // cbQuarter
            // 
            this.cbQuarter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuarter.Location = new System.Drawing.Point(160, 39);
            this.cbQuarter.Name = "cbQuarter";
            this.cbQuarter.Size = new System.Drawing.Size(312, 21);
            this.cbQuarter.TabIndex = 3;
            // 
            // lRule
            // 
            this.lRule.Location = new System.Drawing.Point(12, 66);
            this.lRule.Name = "lRule";
            this.lRule.Size = new System.Drawing.Size(460, 30);
            this.lRule.TabIndex = 4;
            this.lRule.Text = "Общий запас = запас на 1 га × площадь; формула, полнота и возраст - из первого яруса";
            // 
            // bCalc
            // 
            this.bCalc.Location = new System.Drawing.Point(372, 99);
            this.bCalc.Name = "bCalc";
            this.bCalc.Size = new System.Drawing.Size(100, 23);
            this.bCalc.TabIndex = 5;
            this.bCalc.Text = "Рассчитать";
            this.bCalc.UseVisualStyleBackColor = true;
            this.bCalc.Click += new System.EventHandler(this.bCalc_Click);
            // 
            // lbChanged
            // 
            this.lbChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbChanged.Location = new System.Drawing.Point(12, 128);
            this.lbChanged.Name = "lbChanged";
            this.lbChanged.Size = new System.Drawing.Size(460, 186);
            this.lbChanged.TabIndex = 6;
            // 
            // lInfo
            // 
            this.lInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lInfo.AutoSize = true;
            this.lInfo.Location = new System.Drawing.Point(12, 326);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size(0, 13);
            this.lInfo.TabIndex = 7;
            // 
            // fCalcTaxInfor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 348);
            this.Controls.Add(this.lDistrict);
            this.Controls.Add(this.cbDistrict);
            this.Controls.Add(this.lQuarter);
            this.Controls.Add(this.cbQuarter);
            this.Controls.Add(this.lRule);
            this.Controls.Add(this.bCalc);
            this.Controls.Add(this.lbChanged);
            this.Controls.Add(this.lInfo);
            this.Name = "fCalcTaxInfor";
            this.Text = "Расчет показателей выделов";
            this.Load += new System.EventHandler(this.fCalcTaxInfor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lDistrict;
        private System.Windows.Forms.ComboBox cbDistrict;
        private System.Windows.Forms.Label lQuarter;
        private System.Windows.Forms.ComboBox cbQuarter;
        private System.Windows.Forms.Label lRule;
        private System.Windows.Forms.Button bCalc;
        private System.Windows.Forms.ListBox lbChanged;
        private System.Windows.Forms.Label lInfo;
    }
}
