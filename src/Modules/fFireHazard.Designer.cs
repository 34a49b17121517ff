namespace ZaldeTro.Modules
{
    partial class fFireHazard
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
            this.lRule = new System.Windows.Forms.Label();
            this.bCalc = new System.Windows.Forms.Button();
            this.dgvChanges = new System.Windows.Forms.DataGridView();
            this.lInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChanges)).BeginInit();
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
            // 
            // lRule
            // 
            this.lRule.Location = new System.Drawing.Point(12, 39);
            this.lRule.Name = "lRule";
            this.lRule.Size = new System.Drawing.Size(460, 30);
            this.lRule.TabIndex = 2;
            this.lRule.Text = "Класс квартала - класс, которым отмечена наибольшая площадь его выделов (при равной площади - более высокий класс)";
            // 
            // bCalc
            // 
            this.bCalc.Location = new System.Drawing.Point(372, 72);
            this.bCalc.Name = "bCalc";
            this.bCalc.Size = new System.Drawing.Size(100, 23);
            this.bCalc.TabIndex = 3;
            this.bCalc.Text = "Выставить";
            this.bCalc.UseVisualStyleBackColor = true;
            this.bCalc.Click += new System.EventHandler(this.bCalc_Click);
            // 
            // dgvChanges
            // 
            this.dgvChanges.AllowUserToAddRows = false;
            this.dgvChanges.AllowUserToDeleteRows = false;
            this.dgvChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChanges.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChanges.Location = new System.Drawing.Point(12, 101);
            this.dgvChanges.Name = "dgvChanges";
            this.dgvChanges.ReadOnly = true;
            this.dgvChanges.RowHeadersVisible = false;
            this.dgvChanges.Size = new System.Drawing.Size(460, 213);
            this.dgvChanges.TabIndex = 4;
            // 
            // lInfo
            // 
            this.lInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lInfo.AutoSize = true;
            this.lInfo.Location = new System.Drawing.Point(12, 326);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size(0, 13);
            this.lInfo.TabIndex = 5;
            // 
            // fFireHazard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 348);
            this.Controls.Add(this.lDistrict);
            this.Controls.Add(this.cbDistrict);
            this.Controls.Add(this.lRule);
            this.Controls.Add(this.bCalc);
            this.Controls.Add(this.dgvChanges);
            this.Controls.Add(this.lInfo);
            this.Name = "fFireHazard";
            this.Text = "Класс пожарной опасности кварталов";
            this.Load += new System.EventHandler(this.fFireHazard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChanges)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lDistrict;
        private System.Windows.Forms.ComboBox cbDistrict;
        private System.Windows.Forms.Label lRule;
        private System.Windows.Forms.Button bCalc;
        private System.Windows.Forms.DataGridView dgvChanges;
        private System.Windows.Forms.Label lInfo;
    }
}
