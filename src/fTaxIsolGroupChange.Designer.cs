namespace ZaldeTro
{
    partial class fTaxIsolGroupChange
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
            this.chbLandCategory = new System.Windows.Forms.CheckBox();
            this.cbLandCategory = new System.Windows.Forms.ComboBox();
            this.chbTypeOfForestCond = new System.Windows.Forms.CheckBox();
            this.cbTypeOfForestCond = new System.Windows.Forms.ComboBox();
            this.chbTypeOfForest = new System.Windows.Forms.CheckBox();
            this.cbTypeOfForest = new System.Windows.Forms.ComboBox();
            this.chbOZY = new System.Windows.Forms.CheckBox();
            this.cbOZY = new System.Windows.Forms.ComboBox();
            this.chbEconomCat = new System.Windows.Forms.CheckBox();
            this.cbEconomCat = new System.Windows.Forms.ComboBox();
            this.chbEconomSection = new System.Windows.Forms.CheckBox();
            this.cbEconomSection = new System.Windows.Forms.ComboBox();
            this.chbMunicipal = new System.Windows.Forms.CheckBox();
            this.cbMunicipal = new System.Windows.Forms.ComboBox();
            this.chbFireclass = new System.Windows.Forms.CheckBox();
            this.cbFireclass = new System.Windows.Forms.ComboBox();
            this.chbFunctionZone = new System.Windows.Forms.CheckBox();
            this.cbFunctionZone = new System.Windows.Forms.ComboBox();
            this.bApply = new System.Windows.Forms.Button();
            this.lResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chbLandCategory
            // 
            this.chbLandCategory.AutoSize = true;
            this.chbLandCategory.Location = new System.Drawing.Point(12, 14);
            this.chbLandCategory.Name = "chbLandCategory";
            this.chbLandCategory.Size = new System.Drawing.Size(190, 17);
            this.chbLandCategory.TabIndex = 0;
            this.chbLandCategory.Tag = "land_category";
            this.chbLandCategory.Text = "Категория земель";
            this.chbLandCategory.UseVisualStyleBackColor = true;
            this.chbLandCategory.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // cbLandCategory
            // 
            this.cbLandCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLandCategory.Enabled = false;
            this.cbLandCategory.FormattingEnabled = true;
            this.cbLandCategory.Location = new System.Drawing.Point(210, 12);
            this.cbLandCategory.Name = "cbLandCategory";
            this.cbLandCategory.Size = new System.Drawing.Size(240, 21);
            this.cbLandCategory.TabIndex = 1;
            this.cbLandCategory.Tag = "t_land_category";
            // 
            // chbTypeOfForestCond
            // 
            this.chbTypeOfForestCond.AutoSize = true;
            this.chbTypeOfForestCond.Location = new System.Drawing.Point(12, 41);
            this.chbTypeOfForestCond.Name = "chbTypeOfForestCond";
            this.chbTypeOfForestCond.Size = new System.Drawing.Size(190, 17);
            this.chbTypeOfForestCond.TabIndex = 2;
            this.chbTypeOfForestCond.Tag = "typeofforestconditions";
            this.chbTypeOfForestCond.Text = "Тип лесорастительных условий";
            this.chbTypeOfForestCond.UseVisualStyleBackColor = true;
            this.chbTypeOfForestCond.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // cbTypeOfForestCond
            // 
            this.cbTypeOfForestCond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeOfForestCond.Enabled = false;
            this.cbTypeOfForestCond.FormattingEnabled = true;
            this.cbTypeOfForestCond.Location = new System.Drawing.Point(210, 39);
            this.cbTypeOfForestCond.Name = "cbTypeOfForestCond";
            this.cbTypeOfForestCond.Size = new System.Drawing.Size(240, 21);
            this.cbTypeOfForestCond.TabIndex = 3;
            this.cbTypeOfForestCond.Tag = "t_typeofforestconditions";
            // 
            // chbTypeOfForest
            // 
            this.chbTypeOfForest.AutoSize = true;
            this.chbTypeOfForest.Location = new System.Drawing.Point(12, 68);
            this.chbTypeOfForest.Name = "chbTypeOfForest";
            this.chbTypeOfForest.Size = new System.Drawing.Size(190, 17);
            this.chbTypeOfForest.TabIndex = 4;
            this.chbTypeOfForest.Tag = "typeofforest";
            this.chbTypeOfForest.Text = "Тип леса";
            this.chbTypeOfForest.UseVisualStyleBackColor = true;
            this.chbTypeOfForest.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // cbTypeOfForest
            // 
            this.cbTypeOfForest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeOfForest.Enabled = false;
            this.cbTypeOfForest.FormattingEnabled = true;
            this.cbTypeOfForest.Location = new System.Drawing.Point(210, 66);
            this.cbTypeOfForest.Name = "cbTypeOfForest";
            this.cbTypeOfForest.Size = new System.Drawing.Size(240, 21);
            this.cbTypeOfForest.TabIndex = 5;
            this.cbTypeOfForest.Tag = "t_typeofforest";
            // 
            // chbOZY
            // 
            this.chbOZY.AutoSize = true;
            this.chbOZY.Location = new System.Drawing.Point(12, 95);
            this.chbOZY.Name = "chbOZY";
            this.chbOZY.Size = new System.Drawing.Size(190, 17);
            this.chbOZY.TabIndex = 6;
            this.chbOZY.Tag = "special_protect_area";
            this.chbOZY.Text = "ОЗУ";
            this.chbOZY.UseVisualStyleBackColor = true;
            this.chbOZY.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // cbOZY
            // 
            this.cbOZY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOZY.Enabled = false;
            this.cbOZY.FormattingEnabled = true;
            this.cbOZY.Location = new System.Drawing.Point(210, 93);
            this.cbOZY.Name = "cbOZY";
            this.cbOZY.Size = new System.Drawing.Size(240, 21);
            this.cbOZY.TabIndex = 7;
            this.cbOZY.Tag = "t_special_protect_area";
            // 
            // chbEconomCat
            // 
            this.chbEconomCat.AutoSize = true;
            this.chbEconomCat.Location = new System.Drawing.Point(12, 122);
            this.chbEconomCat.Name = "chbEconomCat";
            this.chbEconomCat.Size = new System.Drawing.Size(190, 17);
            this.chbEconomCat.TabIndex = 8;
            this.chbEconomCat.Tag = "economic_category";
            this.chbEconomCat.Text = "Экономическая категория";
            this.chbEconomCat.UseVisualStyleBackColor = true;
            this.chbEconomCat.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // cbEconomCat
            // 
            this.cbEconomCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEconomCat.Enabled = false;
            this.cbEconomCat.FormattingEnabled = true;
            this.cbEconomCat.Location = new System.Drawing.Point(210, 120);
            this.cbEconomCat.Name = "cbEconomCat";
            this.cbEconomCat.Size = new System.Drawing.Size(240, 21);
            this.cbEconomCat.TabIndex = 9;
            this.cbEconomCat.Tag = "t_economic_category";
            // 
            // chbEconomSection
            // 
            this.chbEconomSection.AutoSize = true;
            this.chbEconomSection.Location = new System.Drawing.Point(12, 149);
            this.chbEconomSection.Name = "chbEconomSection";
            this.chbEconomSection.Size = new System.Drawing.Size(190, 17);
            this.chbEconomSection.TabIndex = 10;
            this.chbEconomSection.Tag = "economic_section";
            this.chbEconomSection.Text = "Хозяйственная секция";
            this.chbEconomSection.UseVisualStyleBackColor = true;
            this.chbEconomSection.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // cbEconomSection
            // 
            this.cbEconomSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEconomSection.Enabled = false;
            this.cbEconomSection.FormattingEnabled = true;
            this.cbEconomSection.Location = new System.Drawing.Point(210, 147);
            this.cbEconomSection.Name = "cbEconomSection";
            this.cbEconomSection.Size = new System.Drawing.Size(240, 21);
            this.cbEconomSection.TabIndex = 11;
            this.cbEconomSection.Tag = "t_economic_section";
            // 
            // chbMunicipal
            // 
            this.chbMunicipal.AutoSize = true;
            this.chbMunicipal.Location = new System.Drawing.Point(12, 176);
            this.chbMunicipal.Name = "chbMunicipal";
            this.chbMunicipal.Size = new System.Drawing.Size(190, 17);
            this.chbMunicipal.TabIndex = 12;
            this.chbMunicipal.Tag = "municipal_area";
            this.chbMunicipal.Text = "Муниципальный район";
            this.chbMunicipal.UseVisualStyleBackColor = true;
            this.chbMunicipal.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // cbMunicipal
            // 
            this.cbMunicipal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMunicipal.Enabled = false;
            this.cbMunicipal.FormattingEnabled = true;
            this.cbMunicipal.Location = new System.Drawing.Point(210, 174);
            this.cbMunicipal.Name = "cbMunicipal";
            this.cbMunicipal.Size = new System.Drawing.Size(240, 21);
            this.cbMunicipal.TabIndex = 13;
            this.cbMunicipal.Tag = "t_municipal_area";
            // 
            // chbFireclass
            // 
            this.chbFireclass.AutoSize = true;
            this.chbFireclass.Location = new System.Drawing.Point(12, 203);
            this.chbFireclass.Name = "chbFireclass";
            this.chbFireclass.Size = new System.Drawing.Size(190, 17);
            this.chbFireclass.TabIndex = 14;
            this.chbFireclass.Tag = "firezard";
            this.chbFireclass.Text = "Класс пожарной опасности";
            this.chbFireclass.UseVisualStyleBackColor = true;
            this.chbFireclass.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // cbFireclass
            // 
            this.cbFireclass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFireclass.Enabled = false;
            this.cbFireclass.FormattingEnabled = true;
            this.cbFireclass.Location = new System.Drawing.Point(210, 201);
            this.cbFireclass.Name = "cbFireclass";
            this.cbFireclass.Size = new System.Drawing.Size(240, 21);
            this.cbFireclass.TabIndex = 15;
            this.cbFireclass.Tag = "t_firepreventionclass";
            // 
            // chbFunctionZone
            // 
            this.chbFunctionZone.AutoSize = true;
            this.chbFunctionZone.Location = new System.Drawing.Point(12, 230);
            this.chbFunctionZone.Name = "chbFunctionZone";
            this.chbFunctionZone.Size = new System.Drawing.Size(190, 17);
            this.chbFunctionZone.TabIndex = 16;
            this.chbFunctionZone.Tag = "functional_area";
            this.chbFunctionZone.Text = "Функциональная зона";
            this.chbFunctionZone.UseVisualStyleBackColor = true;
            this.chbFunctionZone.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // cbFunctionZone
            // 
            this.cbFunctionZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunctionZone.Enabled = false;
            this.cbFunctionZone.FormattingEnabled = true;
            this.cbFunctionZone.Location = new System.Drawing.Point(210, 228);
            this.cbFunctionZone.Name = "cbFunctionZone";
            this.cbFunctionZone.Size = new System.Drawing.Size(240, 21);
            this.cbFunctionZone.TabIndex = 17;
            this.cbFunctionZone.Tag = "t_functional_area";
            // 
            // bApply
            // 
            this.bApply.Location = new System.Drawing.Point(330, 263);
            this.bApply.Name = "bApply";
            this.bApply.Size = new System.Drawing.Size(120, 23);
            this.bApply.TabIndex = 18;
            this.bApply.Text = "Изменить";
            this.bApply.UseVisualStyleBackColor = true;
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // lResult
            // 
            this.lResult.AutoSize = true;
            this.lResult.Location = new System.Drawing.Point(12, 268);
            this.lResult.Name = "lResult";
            this.lResult.Size = new System.Drawing.Size(0, 13);
            this.lResult.TabIndex = 19;
            // 
            // fTaxIsolGroupChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 298);
            this.Controls.Add(this.lResult);
            this.Controls.Add(this.bApply);
            this.Controls.Add(this.cbLandCategory);
            this.Controls.Add(this.chbLandCategory);
            this.Controls.Add(this.cbTypeOfForestCond);
            this.Controls.Add(this.chbTypeOfForestCond);
            this.Controls.Add(this.cbTypeOfForest);
            this.Controls.Add(this.chbTypeOfForest);
            this.Controls.Add(this.cbOZY);
            this.Controls.Add(this.chbOZY);
            this.Controls.Add(this.cbEconomCat);
            this.Controls.Add(this.chbEconomCat);
            this.Controls.Add(this.cbEconomSection);
            this.Controls.Add(this.chbEconomSection);
            this.Controls.Add(this.cbMunicipal);
            this.Controls.Add(this.chbMunicipal);
            this.Controls.Add(this.cbFireclass);
            this.Controls.Add(this.chbFireclass);
            this.Controls.Add(this.cbFunctionZone);
            this.Controls.Add(this.chbFunctionZone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fTaxIsolGroupChange";
            this.Text = "Групповое изменение выделов";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chbLandCategory;
        private System.Windows.Forms.ComboBox cbLandCategory;
        private System.Windows.Forms.CheckBox chbTypeOfForestCond;
        private System.Windows.Forms.ComboBox cbTypeOfForestCond;
        private System.Windows.Forms.CheckBox chbTypeOfForest;
        private System.Windows.Forms.ComboBox cbTypeOfForest;
        private System.Windows.Forms.CheckBox chbOZY;
        private System.Windows.Forms.ComboBox cbOZY;
        private System.Windows.Forms.CheckBox chbEconomCat;
        private System.Windows.Forms.ComboBox cbEconomCat;
        private System.Windows.Forms.CheckBox chbEconomSection;
        private System.Windows.Forms.ComboBox cbEconomSection;
        private System.Windows.Forms.CheckBox chbMunicipal;
        private System.Windows.Forms.ComboBox cbMunicipal;
        private System.Windows.Forms.CheckBox chbFireclass;
        private System.Windows.Forms.ComboBox cbFireclass;
        private System.Windows.Forms.CheckBox chbFunctionZone;
        private System.Windows.Forms.ComboBox cbFunctionZone;
        private System.Windows.Forms.Button bApply;
        private System.Windows.Forms.Label lResult;
    }
}
