using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZaldeTro
{
    public partial class fSearchTaxIsol
    {
        private void InitializeComponentPart4()
        {
            this.gbSecondFlow.Controls.Add(this.mtbDiametr2);
            this.gbSecondFlow.Controls.Add(this.mtbDiametr1);
            this.gbSecondFlow.Controls.Add(this.label22);
            this.gbSecondFlow.Controls.Add(this.gbBreed2);
            this.gbSecondFlow.Controls.Add(this.chbBreed2);
            this.gbSecondFlow.Controls.Add(this.chbIGP2);
            this.gbSecondFlow.Controls.Add(this.mtbFormula2);
            this.gbSecondFlow.Controls.Add(this.chbDiametrFlow2);
            this.gbSecondFlow.Controls.Add(this.chbStock1H2);
            this.gbSecondFlow.Controls.Add(this.mtbFlowStock2);
            this.gbSecondFlow.Controls.Add(this.chbConsistFlow2);
            this.gbSecondFlow.Controls.Add(this.mtbFlowStock1);
            this.gbSecondFlow.Controls.Add(this.label26);
            this.gbSecondFlow.Controls.Add(this.chbFlowSecondYes);
            this.gbSecondFlow.Controls.Add(this.chbCompletness2);
            this.gbSecondFlow.Controls.Add(this.comboBox6);
            this.gbSecondFlow.Controls.Add(this.mtbAgeflow2);
            this.gbSecondFlow.Controls.Add(this.chbAge2);
            this.gbSecondFlow.Controls.Add(this.mtbAgeFlow1);
            this.gbSecondFlow.Controls.Add(this.label27);
            this.gbSecondFlow.Controls.Add(this.chbHeight2);
            this.gbSecondFlow.Controls.Add(this.label28);
            this.gbSecondFlow.Controls.Add(this.mtbHeightflow2);
            this.gbSecondFlow.Controls.Add(this.mtbHeightflow1);
            this.gbSecondFlow.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbSecondFlow.Location = new System.Drawing.Point(25, 24);
            this.gbSecondFlow.Name = "gbSecondFlow";
            this.gbSecondFlow.Size = new System.Drawing.Size(370, 273);
            this.gbSecondFlow.TabIndex = 2;
            this.gbSecondFlow.TabStop = false;
            this.gbSecondFlow.Visible = false;
            // 
            // cbConsist2
            // 
            this.cbConsist2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConsist2.FormattingEnabled = true;
            this.cbConsist2.Items.AddRange(new object[] {
            "-",
            "Начинатся с",
            "Заканчивается на",
            "Содержит"});
            this.cbConsist2.Location = new System.Drawing.Point(263, 47);
            this.cbConsist2.Name = "cbConsist2";
            this.cbConsist2.Size = new System.Drawing.Size(75, 21);
            this.cbConsist2.TabIndex = 114;
            this.cbConsist2.Visible = false;
            // 
            // mtbDiametr2
            // 
            this.mtbDiametr2.Location = new System.Drawing.Point(256, 141);
            this.mtbDiametr2.Name = "mtbDiametr2";
            this.mtbDiametr2.Size = new System.Drawing.Size(66, 20);
            this.mtbDiametr2.TabIndex = 138;
            this.mtbDiametr2.Visible = false;
            this.mtbDiametr2.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbDiametr2.Leave += new System.EventHandler(this.mtb2_Leave);
            // 
            // mtbDiametr1
            // 
            this.mtbDiametr1.Location = new System.Drawing.Point(139, 141);
            this.mtbDiametr1.Name = "mtbDiametr1";
            this.mtbDiametr1.Size = new System.Drawing.Size(67, 20);
            this.mtbDiametr1.TabIndex = 137;
            this.mtbDiametr1.Visible = false;
            this.mtbDiametr1.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbDiametr1.Leave += new System.EventHandler(this.mtb1_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(216, 139);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 13);
            this.label22.TabIndex = 136;
            this.label22.Text = "_____";
            this.label22.Visible = false;
            // 
            // gbBreed2
            // 
            this.gbBreed2.Controls.Add(this.comboBox4);
            this.gbBreed2.Controls.Add(this.maskedTextBox24);
            this.gbBreed2.Controls.Add(this.maskedTextBox25);
            this.gbBreed2.Controls.Add(this.maskedTextBox26);
            this.gbBreed2.Controls.Add(this.maskedTextBox27);
            this.gbBreed2.Controls.Add(this.label23);
            this.gbBreed2.Controls.Add(this.maskedTextBox28);
            this.gbBreed2.Controls.Add(this.label24);
            this.gbBreed2.Controls.Add(this.maskedTextBox29);
            this.gbBreed2.Controls.Add(this.maskedTextBox30);
            this.gbBreed2.Controls.Add(this.label25);
            this.gbBreed2.Controls.Add(this.comboBox5);
            this.gbBreed2.Controls.Add(this.maskedTextBox31);
            this.gbBreed2.Controls.Add(this.maskedTextBox32);
            this.gbBreed2.Controls.Add(this.chbOrigin2);
            this.gbBreed2.Controls.Add(this.chbClassMarket2);
            this.gbBreed2.Controls.Add(this.chbDiametrBreed2);
            this.gbBreed2.Controls.Add(this.chbHeigthBreed2);
            this.gbBreed2.Controls.Add(this.chbAgeBreed2);
            this.gbBreed2.Controls.Add(this.chbBreedflow2);
            this.gbBreed2.Controls.Add(this.chbRate2);
            this.gbBreed2.Controls.Add(this.chbNumberBreed2);
            this.gbBreed2.Location = new System.Drawing.Point(43, 268);
            this.gbBreed2.Name = "gbBreed2";
            this.gbBreed2.Size = new System.Drawing.Size(309, 301);
            this.gbBreed2.TabIndex = 135;
            this.gbBreed2.TabStop = false;
            this.gbBreed2.Visible = false;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "0",
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0"});
            this.comboBox4.Location = new System.Drawing.Point(177, 259);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(100, 21);
            this.comboBox4.TabIndex = 114;
            this.comboBox4.Visible = false;
            // 
            // maskedTextBox24
            // 
            this.maskedTextBox24.Location = new System.Drawing.Point(177, 220);
            this.maskedTextBox24.Name = "maskedTextBox24";
            this.maskedTextBox24.Size = new System.Drawing.Size(75, 20);
            this.maskedTextBox24.TabIndex = 113;
            this.maskedTextBox24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox24.Visible = false;
            // 
            // maskedTextBox25
            // 
            this.maskedTextBox25.Location = new System.Drawing.Point(207, 184);
            this.maskedTextBox25.Name = "maskedTextBox25";
            this.maskedTextBox25.Size = new System.Drawing.Size(66, 20);
            this.maskedTextBox25.TabIndex = 112;
            this.maskedTextBox25.Visible = false;
            // 
            // maskedTextBox26
            // 
            this.maskedTextBox26.Location = new System.Drawing.Point(207, 151);
            this.maskedTextBox26.Name = "maskedTextBox26";
            this.maskedTextBox26.Size = new System.Drawing.Size(66, 20);
            this.maskedTextBox26.TabIndex = 112;
            this.maskedTextBox26.Visible = false;
            // 
            // maskedTextBox27
            // 
            this.maskedTextBox27.Location = new System.Drawing.Point(90, 184);
            this.maskedTextBox27.Name = "maskedTextBox27";
            this.maskedTextBox27.Size = new System.Drawing.Size(67, 20);
            this.maskedTextBox27.TabIndex = 111;
            this.maskedTextBox27.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(167, 182);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(37, 13);
            this.label23.TabIndex = 110;
            this.label23.Text = "_____";
            this.label23.Visible = false;
            // 
            // maskedTextBox28
            // 
            this.maskedTextBox28.Location = new System.Drawing.Point(90, 151);
            this.maskedTextBox28.Name = "maskedTextBox28";
            this.maskedTextBox28.Size = new System.Drawing.Size(67, 20);
            this.maskedTextBox28.TabIndex = 111;
            this.maskedTextBox28.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(167, 149);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(37, 13);
            this.label24.TabIndex = 110;
            this.label24.Text = "_____";
            this.label24.Visible = false;
            // 
            // maskedTextBox29
            // 
            this.maskedTextBox29.Location = new System.Drawing.Point(207, 122);
            this.maskedTextBox29.Name = "maskedTextBox29";
            this.maskedTextBox29.Size = new System.Drawing.Size(66, 20);
            this.maskedTextBox29.TabIndex = 109;
            this.maskedTextBox29.Visible = false;
            // 
            // maskedTextBox30
            // 
            this.maskedTextBox30.Location = new System.Drawing.Point(90, 122);
            this.maskedTextBox30.Name = "maskedTextBox30";
            this.maskedTextBox30.Size = new System.Drawing.Size(67, 20);
            this.maskedTextBox30.TabIndex = 108;
            this.maskedTextBox30.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(167, 120);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(37, 13);
            this.label25.TabIndex = 107;
            this.label25.Text = "_____";
            this.label25.Visible = false;
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "0",
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0"});
            this.comboBox5.Location = new System.Drawing.Point(177, 86);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(75, 21);
            this.comboBox5.TabIndex = 98;
            this.comboBox5.Visible = false;
            // 
            // maskedTextBox31
            // 
            this.maskedTextBox31.Location = new System.Drawing.Point(177, 55);
            this.maskedTextBox31.Name = "maskedTextBox31";
            this.maskedTextBox31.Size = new System.Drawing.Size(70, 20);
            this.maskedTextBox31.TabIndex = 106;
            this.maskedTextBox31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox31.Visible = false;
            // 
            // maskedTextBox32
            // 
            this.maskedTextBox32.Location = new System.Drawing.Point(177, 16);
            this.maskedTextBox32.Name = "maskedTextBox32";
            this.maskedTextBox32.Size = new System.Drawing.Size(68, 20);
            this.maskedTextBox32.TabIndex = 98;
            this.maskedTextBox32.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox32.Visible = false;
            // 
            // chbOrigin2
            // 
            this.chbOrigin2.AutoSize = true;
            this.chbOrigin2.Location = new System.Drawing.Point(15, 261);
            this.chbOrigin2.Name = "chbOrigin2";
            this.chbOrigin2.Size = new System.Drawing.Size(107, 17);
            this.chbOrigin2.TabIndex = 105;
            this.chbOrigin2.Tag = "2";
            this.chbOrigin2.Text = "Происхождение";
            this.chbOrigin2.UseVisualStyleBackColor = true;
            this.chbOrigin2.CheckedChanged += new System.EventHandler(this.chbOrigin_CheckedChanged);
            // 
            // chbClassMarket2
            // 
            this.chbClassMarket2.AutoSize = true;
            this.chbClassMarket2.Location = new System.Drawing.Point(15, 223);
            this.chbClassMarket2.Name = "chbClassMarket2";
            this.chbClassMarket2.Size = new System.Drawing.Size(118, 17);
            this.chbClassMarket2.TabIndex = 104;
            this.chbClassMarket2.Tag = "6";
            this.chbClassMarket2.Text = "Класс товарности";
            this.chbClassMarket2.UseVisualStyleBackColor = true;
            this.chbClassMarket2.CheckedChanged += new System.EventHandler(this.chb1_CheckedChanged);
            // 
            // chbDiametrBreed2
            // 
            this.chbDiametrBreed2.AutoSize = true;
            this.chbDiametrBreed2.Location = new System.Drawing.Point(15, 187);
            this.chbDiametrBreed2.Name = "chbDiametrBreed2";
            this.chbDiametrBreed2.Size = new System.Drawing.Size(72, 17);
            this.chbDiametrBreed2.TabIndex = 103;
            this.chbDiametrBreed2.Tag = "5";
            this.chbDiametrBreed2.Text = "Диаметр";
            this.chbDiametrBreed2.UseVisualStyleBackColor = true;
            this.chbDiametrBreed2.CheckedChanged += new System.EventHandler(this.chb1_CheckedChanged);
            // 
            // chbHeigthBreed2
            // 
            this.chbHeigthBreed2.AutoSize = true;
            this.chbHeigthBreed2.Location = new System.Drawing.Point(15, 154);
            this.chbHeigthBreed2.Name = "chbHeigthBreed2";
            this.chbHeigthBreed2.Size = new System.Drawing.Size(64, 17);
            this.chbHeigthBreed2.TabIndex = 102;
            this.chbHeigthBreed2.Tag = "4";
            this.chbHeigthBreed2.Text = "Высота";
            this.chbHeigthBreed2.UseVisualStyleBackColor = true;
            this.chbHeigthBreed2.CheckedChanged += new System.EventHandler(this.chb1_CheckedChanged);
            // 
            // chbAgeBreed2
            // 
            this.chbAgeBreed2.AutoSize = true;
            this.chbAgeBreed2.Location = new System.Drawing.Point(15, 122);
            this.chbAgeBreed2.Name = "chbAgeBreed2";
            this.chbAgeBreed2.Size = new System.Drawing.Size(68, 17);
            this.chbAgeBreed2.TabIndex = 101;
            this.chbAgeBreed2.Tag = "3";
            this.chbAgeBreed2.Text = "Возраст";
            this.chbAgeBreed2.UseVisualStyleBackColor = true;
            this.chbAgeBreed2.CheckedChanged += new System.EventHandler(this.chb1_CheckedChanged);
            // 
            // chbBreedflow2
            // 
            this.chbBreedflow2.AutoSize = true;
            this.chbBreedflow2.Location = new System.Drawing.Point(15, 90);
            this.chbBreedflow2.Name = "chbBreedflow2";
            this.chbBreedflow2.Size = new System.Drawing.Size(64, 17);
            this.chbBreedflow2.TabIndex = 100;
            this.chbBreedflow2.Tag = "2";
            this.chbBreedflow2.Text = "Порода";
            this.chbBreedflow2.UseVisualStyleBackColor = true;
            this.chbBreedflow2.CheckedChanged += new System.EventHandler(this.chbBreed_CheckedChanged);
            // 
            // chbRate2
            // 
            this.chbRate2.AutoSize = true;
            this.chbRate2.Location = new System.Drawing.Point(15, 55);
            this.chbRate2.Name = "chbRate2";
            this.chbRate2.Size = new System.Drawing.Size(140, 17);
            this.chbRate2.TabIndex = 99;
            this.chbRate2.Tag = "2";
            this.chbRate2.Text = "Коэффициент состава";
            this.chbRate2.UseVisualStyleBackColor = true;
            this.chbRate2.CheckedChanged += new System.EventHandler(this.chb1_CheckedChanged);
            // 
            // chbNumberBreed2
            // 
            this.chbNumberBreed2.AutoSize = true;
            this.chbNumberBreed2.Location = new System.Drawing.Point(15, 20);
            this.chbNumberBreed2.Name = "chbNumberBreed2";
            this.chbNumberBreed2.Size = new System.Drawing.Size(78, 17);
            this.chbNumberBreed2.TabIndex = 98;
            this.chbNumberBreed2.Tag = "1";
            this.chbNumberBreed2.Text = "№ породы";
            this.chbNumberBreed2.UseVisualStyleBackColor = true;
            this.chbNumberBreed2.CheckedChanged += new System.EventHandler(this.chb1_CheckedChanged);
            // 
            // chbBreed2
            // 
            this.chbBreed2.AutoSize = true;
            this.chbBreed2.Enabled = false;
            this.chbBreed2.Location = new System.Drawing.Point(32, 248);
            this.chbBreed2.Name = "chbBreed2";
            this.chbBreed2.Size = new System.Drawing.Size(109, 17);
            this.chbBreed2.TabIndex = 134;
            this.chbBreed2.Tag = "13";
            this.chbBreed2.Text = "Описание пород";
            this.chbBreed2.UseVisualStyleBackColor = true;
            this.chbBreed2.CheckedChanged += new System.EventHandler(this.parent_CheckedChanged);
            // 
            // chbIGP2
            // 
            this.chbIGP2.AutoSize = true;
            this.chbIGP2.Enabled = false;
            this.chbIGP2.Location = new System.Drawing.Point(32, 225);
            this.chbIGP2.Name = "chbIGP2";
            this.chbIGP2.Size = new System.Drawing.Size(51, 17);
            this.chbIGP2.TabIndex = 133;
            this.chbIGP2.Text = "ИГП:";
            this.chbIGP2.UseVisualStyleBackColor = true;
            // 
            // mtbFormula2
            // 
            this.mtbFormula2.Location = new System.Drawing.Point(139, 48);
            this.mtbFormula2.Name = "mtbFormula2";
            this.mtbFormula2.Size = new System.Drawing.Size(107, 20);
            this.mtbFormula2.TabIndex = 132;
            this.mtbFormula2.Visible = false;
            this.mtbFormula2.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // chbDiametrFlow2
            // 
            this.chbDiametrFlow2.AutoSize = true;
            this.chbDiametrFlow2.Enabled = false;
            this.chbDiametrFlow2.Location = new System.Drawing.Point(32, 144);
            this.chbDiametrFlow2.Name = "chbDiametrFlow2";
            this.chbDiametrFlow2.Size = new System.Drawing.Size(107, 17);
            this.chbDiametrFlow2.TabIndex = 130;
            this.chbDiametrFlow2.Text = "Диаметр яруса:";
            this.chbDiametrFlow2.UseVisualStyleBackColor = true;
            this.chbDiametrFlow2.CheckedChanged += new System.EventHandler(this.chbDiametrFlow2_CheckedChanged);
            // 
            // chbStock1H2
            // 
            this.chbStock1H2.AutoSize = true;
            this.chbStock1H2.Enabled = false;
            this.chbStock1H2.Location = new System.Drawing.Point(32, 198);
            this.chbStock1H2.Name = "chbStock1H2";
            this.chbStock1H2.Size = new System.Drawing.Size(98, 17);
            this.chbStock1H2.TabIndex = 113;
            this.chbStock1H2.Text = "Запас на 1 га:";
            this.chbStock1H2.UseVisualStyleBackColor = true;
            this.chbStock1H2.CheckedChanged += new System.EventHandler(this.chbStock1H2_CheckedChanged);
            // 
            // mtbFlowStock2
            // 
            this.mtbFlowStock2.Location = new System.Drawing.Point(257, 196);
            this.mtbFlowStock2.Name = "mtbFlowStock2";
            this.mtbFlowStock2.Size = new System.Drawing.Size(77, 20);
            this.mtbFlowStock2.TabIndex = 118;
            this.mtbFlowStock2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbFlowStock2.Visible = false;
            this.mtbFlowStock2.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbFlowStock2.Leave += new System.EventHandler(this.mtb2_Leave);
            // 
            // chbConsistFlow2
            // 
            this.chbConsistFlow2.AutoSize = true;
            this.chbConsistFlow2.Enabled = false;
            this.chbConsistFlow2.Location = new System.Drawing.Point(32, 51);
            this.chbConsistFlow2.Name = "chbConsistFlow2";
            this.chbConsistFlow2.Size = new System.Drawing.Size(97, 17);
            this.chbConsistFlow2.TabIndex = 129;
            this.chbConsistFlow2.Text = "Состав яруса:";
            this.chbConsistFlow2.UseVisualStyleBackColor = true;
            this.chbConsistFlow2.CheckedChanged += new System.EventHandler(this.chbConsistFlow2_CheckedChanged);
            // 
            // mtbFlowStock1
            // 
            this.mtbFlowStock1.Location = new System.Drawing.Point(139, 196);
            this.mtbFlowStock1.Name = "mtbFlowStock1";
            this.mtbFlowStock1.Size = new System.Drawing.Size(77, 20);
            this.mtbFlowStock1.TabIndex = 116;
            this.mtbFlowStock1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbFlowStock1.Visible = false;
            this.mtbFlowStock1.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbFlowStock1.Leave += new System.EventHandler(this.mtb1_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(218, 196);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(37, 13);
            this.label26.TabIndex = 115;
            this.label26.Text = "_____";
            this.label26.Visible = false;
            // 
            // chbFlowSecondYes
            // 
            this.chbFlowSecondYes.AutoSize = true;
            this.chbFlowSecondYes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbFlowSecondYes.Location = new System.Drawing.Point(30, 28);
            this.chbFlowSecondYes.Name = "chbFlowSecondYes";
            this.chbFlowSecondYes.Size = new System.Drawing.Size(94, 17);
            this.chbFlowSecondYes.TabIndex = 127;
            this.chbFlowSecondYes.Text = "Есть 2-й ярус";
            this.chbFlowSecondYes.UseVisualStyleBackColor = true;
            this.chbFlowSecondYes.CheckedChanged += new System.EventHandler(this.chbFlowSecondYes_CheckedChanged);
            // 
            // chbCompletness2
            // 
            this.chbCompletness2.AutoSize = true;
            this.chbCompletness2.Enabled = false;
            this.chbCompletness2.Location = new System.Drawing.Point(32, 169);
            this.chbCompletness2.Name = "chbCompletness2";
            this.chbCompletness2.Size = new System.Drawing.Size(72, 17);
            this.chbCompletness2.TabIndex = 125;
            this.chbCompletness2.Text = "Полнота:";
            this.chbCompletness2.UseVisualStyleBackColor = true;
            this.chbCompletness2.CheckedChanged += new System.EventHandler(this.chbCompletness2_CheckedChanged);
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "0",
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0"});
            this.comboBox6.Location = new System.Drawing.Point(139, 169);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(75, 21);
            this.comboBox6.TabIndex = 126;
            this.comboBox6.Visible = false;
            // 
            // mtbAgeflow2
            // 
            this.mtbAgeflow2.Location = new System.Drawing.Point(256, 81);
            this.mtbAgeflow2.Name = "mtbAgeflow2";
            this.mtbAgeflow2.Size = new System.Drawing.Size(75, 20);
            this.mtbAgeflow2.TabIndex = 124;
            this.mtbAgeflow2.Visible = false;
            this.mtbAgeflow2.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbAgeflow2.Leave += new System.EventHandler(this.mtb2_Leave);
            // 
            // chbAge2
            // 
            this.chbAge2.AutoSize = true;
            this.chbAge2.Enabled = false;
            this.chbAge2.Location = new System.Drawing.Point(32, 85);
            this.chbAge2.Name = "chbAge2";
            this.chbAge2.Size = new System.Drawing.Size(71, 17);
            this.chbAge2.TabIndex = 121;
            this.chbAge2.Text = "Возраст:";
            this.chbAge2.UseVisualStyleBackColor = true;
            this.chbAge2.CheckedChanged += new System.EventHandler(this.chbAge2_CheckedChanged);
            // 
            // mtbAgeFlow1
            // 
            this.mtbAgeFlow1.Location = new System.Drawing.Point(139, 81);
            this.mtbAgeFlow1.Name = "mtbAgeFlow1";
            this.mtbAgeFlow1.Size = new System.Drawing.Size(75, 20);
            this.mtbAgeFlow1.TabIndex = 123;
            this.mtbAgeFlow1.Visible = false;
            this.mtbAgeFlow1.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbAgeFlow1.Leave += new System.EventHandler(this.mtb1_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(216, 79);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(37, 13);
            this.label27.TabIndex = 122;
            this.label27.Text = "_____";
            this.label27.Visible = false;
            // 
            // chbHeight2
            // 
            this.chbHeight2.AutoSize = true;
            this.chbHeight2.Enabled = false;
            this.chbHeight2.Location = new System.Drawing.Point(32, 114);
            this.chbHeight2.Name = "chbHeight2";
            this.chbHeight2.Size = new System.Drawing.Size(67, 17);
            this.chbHeight2.TabIndex = 114;
            this.chbHeight2.Text = "Высота:";
            this.chbHeight2.UseVisualStyleBackColor = true;
            this.chbHeight2.CheckedChanged += new System.EventHandler(this.chbHeight2_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(216, 103);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 13);
            this.label28.TabIndex = 117;
            this.label28.Text = "_____";
            this.label28.Visible = false;
            // 
            // mtbHeightflow2
            // 
            this.mtbHeightflow2.Location = new System.Drawing.Point(256, 107);
            this.mtbHeightflow2.Name = "mtbHeightflow2";
            this.mtbHeightflow2.Size = new System.Drawing.Size(75, 20);
            this.mtbHeightflow2.TabIndex = 120;
            this.mtbHeightflow2.Visible = false;
            this.mtbHeightflow2.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbHeightflow2.Leave += new System.EventHandler(this.mtb2_Leave);
            // 
            // mtbHeightflow1
            // 
            this.mtbHeightflow1.Location = new System.Drawing.Point(139, 107);
            this.mtbHeightflow1.Name = "mtbHeightflow1";
            this.mtbHeightflow1.Size = new System.Drawing.Size(75, 20);
            this.mtbHeightflow1.TabIndex = 119;
            this.mtbHeightflow1.Visible = false;
            this.mtbHeightflow1.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbHeightflow1.Leave += new System.EventHandler(this.mtb1_Leave);
            //
            // chbSecondFlow
            //
            this.chbSecondFlow.AutoSize = true;
            this.chbSecondFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chbSecondFlow.ForeColor = System.Drawing.Color.ForestGreen;
            this.chbSecondFlow.Location = new System.Drawing.Point(25, 3);
            this.chbSecondFlow.Name = "chbSecondFlow";
            this.chbSecondFlow.Size = new System.Drawing.Size(141, 17);
            this.chbSecondFlow.TabIndex = 1;
            this.chbSecondFlow.Tag = "6";
            this.chbSecondFlow.Text = "2-й ярус древостоя";
            this.chbSecondFlow.UseVisualStyleBackColor = true;
            this.chbSecondFlow.Visible = false;
            this.chbSecondFlow.CheckedChanged += new System.EventHandler(this.parent_CheckedChanged);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.gbUncoredCult);
            this.panel10.Controls.Add(this.chbUncoredcult);
            this.panel10.Location = new System.Drawing.Point(0, 122);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(402, 20);
            this.panel10.TabIndex = 6;
            // 
            // gbUncoredCult
            // 
            this.gbUncoredCult.Controls.Add(this.cbIFRate3);
            this.gbUncoredCult.Controls.Add(this.mtbPercentSur2);
            this.gbUncoredCult.Controls.Add(this.mtbPercentSur1);
            this.gbUncoredCult.Controls.Add(this.gbBreed3);
            this.gbUncoredCult.Controls.Add(this.label8);
            this.gbUncoredCult.Controls.Add(this.chbBreed3);
            this.gbUncoredCult.Controls.Add(this.chbPercent_sur);
            this.gbUncoredCult.Controls.Add(this.mtbFormulaRate3);
            this.gbUncoredCult.Controls.Add(this.chbConsits3);
            this.gbUncoredCult.Controls.Add(this.chbUndercultYes);
            this.gbUncoredCult.Controls.Add(this.mtb2Ageflow3);
            this.gbUncoredCult.Controls.Add(this.chbAge3);
            this.gbUncoredCult.Controls.Add(this.mtb1Ageflow3);
            this.gbUncoredCult.Controls.Add(this.label34);
            this.gbUncoredCult.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbUncoredCult.Location = new System.Drawing.Point(25, 32);
            this.gbUncoredCult.Name = "gbUncoredCult";
            this.gbUncoredCult.Size = new System.Drawing.Size(364, 157);
            this.gbUncoredCult.TabIndex = 3;
            this.gbUncoredCult.TabStop = false;
            this.gbUncoredCult.Visible = false;
            // 
            // cbIFRate3
            // 
            this.cbIFRate3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIFRate3.FormattingEnabled = true;
            this.cbIFRate3.Items.AddRange(new object[] {
            "-",
            "Начинатся с",
            "Заканчивается на",
            "Содержит"});
            this.cbIFRate3.Location = new System.Drawing.Point(251, 51);
            this.cbIFRate3.Name = "cbIFRate3";
            this.cbIFRate3.Size = new System.Drawing.Size(75, 21);
            this.cbIFRate3.TabIndex = 167;
            this.cbIFRate3.Visible = false;
            // 
            // mtbPercentSur2
            // 
            this.mtbPercentSur2.Location = new System.Drawing.Point(271, 109);
            this.mtbPercentSur2.Name = "mtbPercentSur2";
            this.mtbPercentSur2.Size = new System.Drawing.Size(75, 20);
            this.mtbPercentSur2.TabIndex = 166;
            this.mtbPercentSur2.Visible = false;
            // 
            // mtbPercentSur1
            // 
            this.mtbPercentSur1.Location = new System.Drawing.Point(153, 109);
            this.mtbPercentSur1.Name = "mtbPercentSur1";
            this.mtbPercentSur1.Size = new System.Drawing.Size(75, 20);
            this.mtbPercentSur1.TabIndex = 165;
            this.mtbPercentSur1.Visible = false;
            // 
            // gbBreed3
            // 
            this.gbBreed3.Controls.Add(this.comboBox7);
            this.gbBreed3.Controls.Add(this.maskedTextBox43);
            this.gbBreed3.Controls.Add(this.maskedTextBox44);
            this.gbBreed3.Controls.Add(this.maskedTextBox45);
            this.gbBreed3.Controls.Add(this.maskedTextBox46);
            this.gbBreed3.Controls.Add(this.label30);
            this.gbBreed3.Controls.Add(this.maskedTextBox47);
            this.gbBreed3.Controls.Add(this.label31);
            this.gbBreed3.Controls.Add(this.maskedTextBox48);
            this.gbBreed3.Controls.Add(this.maskedTextBox49);
            this.gbBreed3.Controls.Add(this.label32);
            this.gbBreed3.Controls.Add(this.comboBox8);
            this.gbBreed3.Controls.Add(this.maskedTextBox50);
            this.gbBreed3.Controls.Add(this.maskedTextBox51);
            this.gbBreed3.Controls.Add(this.chbOrigin3);
            this.gbBreed3.Controls.Add(this.chbClassMarket3);
            this.gbBreed3.Controls.Add(this.chbDiametrBreed3);
            this.gbBreed3.Controls.Add(this.chbHeightBreed3);
            this.gbBreed3.Controls.Add(this.chbAgeBreed3);
            this.gbBreed3.Controls.Add(this.chbBreedFlow3);
            this.gbBreed3.Controls.Add(this.chbRate3);
            this.gbBreed3.Controls.Add(this.chbNumberBreed3);
            this.gbBreed3.Location = new System.Drawing.Point(38, 149);
            this.gbBreed3.Name = "gbBreed3";
            this.gbBreed3.Size = new System.Drawing.Size(314, 295);
            this.gbBreed3.TabIndex = 135;
            this.gbBreed3.TabStop = false;
            this.gbBreed3.Visible = false;
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "0",
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0"});
            this.comboBox7.Location = new System.Drawing.Point(177, 259);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(100, 21);
            this.comboBox7.TabIndex = 114;
            this.comboBox7.Visible = false;
            // 
            // maskedTextBox43
            // 
            this.maskedTextBox43.Location = new System.Drawing.Point(177, 220);
            this.maskedTextBox43.Name = "maskedTextBox43";
            this.maskedTextBox43.Size = new System.Drawing.Size(68, 20);
            this.maskedTextBox43.TabIndex = 113;
            this.maskedTextBox43.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox43.Visible = false;
            // 
            // maskedTextBox44
            // 
            this.maskedTextBox44.Location = new System.Drawing.Point(207, 184);
            this.maskedTextBox44.Name = "maskedTextBox44";
            this.maskedTextBox44.Size = new System.Drawing.Size(66, 20);
            this.maskedTextBox44.TabIndex = 112;
            this.maskedTextBox44.Visible = false;
            // 
            // maskedTextBox45
            // 
            this.maskedTextBox45.Location = new System.Drawing.Point(207, 151);
            this.maskedTextBox45.Name = "maskedTextBox45";
            this.maskedTextBox45.Size = new System.Drawing.Size(66, 20);
            this.maskedTextBox45.TabIndex = 112;
            this.maskedTextBox45.Visible = false;
            // 
            // maskedTextBox46
            // 
            this.maskedTextBox46.Location = new System.Drawing.Point(90, 184);
            this.maskedTextBox46.Name = "maskedTextBox46";
            this.maskedTextBox46.Size = new System.Drawing.Size(67, 20);
            this.maskedTextBox46.TabIndex = 111;
            this.maskedTextBox46.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(167, 182);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(37, 13);
            this.label30.TabIndex = 110;
            this.label30.Text = "_____";
            this.label30.Visible = false;
            // 
            // maskedTextBox47
            // 
            this.maskedTextBox47.Location = new System.Drawing.Point(90, 151);
            this.maskedTextBox47.Name = "maskedTextBox47";
            this.maskedTextBox47.Size = new System.Drawing.Size(67, 20);
            this.maskedTextBox47.TabIndex = 111;
            this.maskedTextBox47.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(167, 149);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(37, 13);
            this.label31.TabIndex = 110;
            this.label31.Text = "_____";
            this.label31.Visible = false;
            // 
            // maskedTextBox48
            // 
            this.maskedTextBox48.Location = new System.Drawing.Point(207, 122);
            this.maskedTextBox48.Name = "maskedTextBox48";
            this.maskedTextBox48.Size = new System.Drawing.Size(66, 20);
            this.maskedTextBox48.TabIndex = 109;
            this.maskedTextBox48.Visible = false;
            // 
            // maskedTextBox49
            // 
            this.maskedTextBox49.Location = new System.Drawing.Point(90, 122);
            this.maskedTextBox49.Name = "maskedTextBox49";
            this.maskedTextBox49.Size = new System.Drawing.Size(67, 20);
            this.maskedTextBox49.TabIndex = 108;
            this.maskedTextBox49.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(167, 120);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(37, 13);
            this.label32.TabIndex = 107;
            this.label32.Text = "_____";
            this.label32.Visible = false;
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "0",
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0"});
            this.comboBox8.Location = new System.Drawing.Point(177, 86);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(75, 21);
            this.comboBox8.TabIndex = 98;
            this.comboBox8.Visible = false;
            // 
            // maskedTextBox50
            // 
            this.maskedTextBox50.Location = new System.Drawing.Point(177, 55);
            this.maskedTextBox50.Name = "maskedTextBox50";
            this.maskedTextBox50.Size = new System.Drawing.Size(68, 20);
            this.maskedTextBox50.TabIndex = 106;
            this.maskedTextBox50.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox50.Visible = false;
            // 
            // maskedTextBox51
            // 
            this.maskedTextBox51.Location = new System.Drawing.Point(177, 16);
            this.maskedTextBox51.Name = "maskedTextBox51";
            this.maskedTextBox51.Size = new System.Drawing.Size(68, 20);
            this.maskedTextBox51.TabIndex = 98;
            this.maskedTextBox51.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox51.Visible = false;
            // 
            // chbOrigin3
            // 
            this.chbOrigin3.AutoSize = true;
            this.chbOrigin3.Location = new System.Drawing.Point(16, 261);
            this.chbOrigin3.Name = "chbOrigin3";
            this.chbOrigin3.Size = new System.Drawing.Size(107, 17);
            this.chbOrigin3.TabIndex = 105;
            this.chbOrigin3.Tag = "3";
            this.chbOrigin3.Text = "Происхождение";
            this.chbOrigin3.UseVisualStyleBackColor = true;
            this.chbOrigin3.CheckedChanged += new System.EventHandler(this.chbOrigin_CheckedChanged);
            // 
            // chbClassMarket3
            // 
            this.chbClassMarket3.AutoSize = true;
            this.chbClassMarket3.Location = new System.Drawing.Point(16, 223);
            this.chbClassMarket3.Name = "chbClassMarket3";
            this.chbClassMarket3.Size = new System.Drawing.Size(118, 17);
            this.chbClassMarket3.TabIndex = 104;
            this.chbClassMarket3.Tag = "6";
            this.chbClassMarket3.Text = "Класс товарности";
            this.chbClassMarket3.UseVisualStyleBackColor = true;
            this.chbClassMarket3.CheckedChanged += new System.EventHandler(this.chb2_CheckedChanged);
            // 
            // chbDiametrBreed3
            // 
            this.chbDiametrBreed3.AutoSize = true;
            this.chbDiametrBreed3.Location = new System.Drawing.Point(16, 187);
            this.chbDiametrBreed3.Name = "chbDiametrBreed3";
            this.chbDiametrBreed3.Size = new System.Drawing.Size(72, 17);
            this.chbDiametrBreed3.TabIndex = 103;
            this.chbDiametrBreed3.Tag = "5";
            this.chbDiametrBreed3.Text = "Диаметр";
            this.chbDiametrBreed3.UseVisualStyleBackColor = true;
            this.chbDiametrBreed3.CheckedChanged += new System.EventHandler(this.chb2_CheckedChanged);
            // 
            // chbHeightBreed3
            // 
            this.chbHeightBreed3.AutoSize = true;
            this.chbHeightBreed3.Location = new System.Drawing.Point(16, 154);
            this.chbHeightBreed3.Name = "chbHeightBreed3";
            this.chbHeightBreed3.Size = new System.Drawing.Size(64, 17);
            this.chbHeightBreed3.TabIndex = 102;
            this.chbHeightBreed3.Tag = "4";
            this.chbHeightBreed3.Text = "Высота";
            this.chbHeightBreed3.UseVisualStyleBackColor = true;
            this.chbHeightBreed3.CheckedChanged += new System.EventHandler(this.chb2_CheckedChanged);
            // 
            // chbAgeBreed3
            // 
            this.chbAgeBreed3.AutoSize = true;
            this.chbAgeBreed3.Location = new System.Drawing.Point(16, 122);
            this.chbAgeBreed3.Name = "chbAgeBreed3";
            this.chbAgeBreed3.Size = new System.Drawing.Size(68, 17);
            this.chbAgeBreed3.TabIndex = 101;
            this.chbAgeBreed3.Tag = "3";
            this.chbAgeBreed3.Text = "Возраст";
            this.chbAgeBreed3.UseVisualStyleBackColor = true;
            this.chbAgeBreed3.CheckedChanged += new System.EventHandler(this.chb2_CheckedChanged);
            // 
            // chbBreedFlow3
            // 
            this.chbBreedFlow3.AutoSize = true;
            this.chbBreedFlow3.Location = new System.Drawing.Point(16, 90);
            this.chbBreedFlow3.Name = "chbBreedFlow3";
            this.chbBreedFlow3.Size = new System.Drawing.Size(64, 17);
            this.chbBreedFlow3.TabIndex = 100;
            this.chbBreedFlow3.Tag = "3";
            this.chbBreedFlow3.Text = "Порода";
            this.chbBreedFlow3.UseVisualStyleBackColor = true;
            this.chbBreedFlow3.CheckedChanged += new System.EventHandler(this.chbBreed_CheckedChanged);
            // 
            // chbRate3
            // 
            this.chbRate3.AutoSize = true;
            this.chbRate3.Location = new System.Drawing.Point(16, 55);
            this.chbRate3.Name = "chbRate3";
            this.chbRate3.Size = new System.Drawing.Size(140, 17);
            this.chbRate3.TabIndex = 99;
            this.chbRate3.Tag = "2";
            this.chbRate3.Text = "Коэффициент состава";
            this.chbRate3.UseVisualStyleBackColor = true;
            this.chbRate3.CheckedChanged += new System.EventHandler(this.chb2_CheckedChanged);
            // 
            // chbNumberBreed3
            // 
            this.chbNumberBreed3.AutoSize = true;
            this.chbNumberBreed3.Location = new System.Drawing.Point(16, 19);
            this.chbNumberBreed3.Name = "chbNumberBreed3";
            this.chbNumberBreed3.Size = new System.Drawing.Size(78, 17);
            this.chbNumberBreed3.TabIndex = 98;
            this.chbNumberBreed3.Tag = "1";
            this.chbNumberBreed3.Text = "№ породы";
            this.chbNumberBreed3.UseVisualStyleBackColor = true;
            this.chbNumberBreed3.CheckedChanged += new System.EventHandler(this.chb2_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(230, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 164;
            this.label8.Text = "_____";
            this.label8.Visible = false;
            // 
            // chbBreed3
            // 
            this.chbBreed3.AutoSize = true;
            this.chbBreed3.Enabled = false;
            this.chbBreed3.Location = new System.Drawing.Point(26, 135);
            this.chbBreed3.Name = "chbBreed3";
            this.chbBreed3.Size = new System.Drawing.Size(109, 17);
            this.chbBreed3.TabIndex = 134;
            this.chbBreed3.Tag = "14";
            this.chbBreed3.Text = "Описание пород";
            this.chbBreed3.UseVisualStyleBackColor = true;
            this.chbBreed3.CheckedChanged += new System.EventHandler(this.parent_CheckedChanged);
            // 
            // chbPercent_sur
            // 
            this.chbPercent_sur.AutoSize = true;
            this.chbPercent_sur.Enabled = false;
            this.chbPercent_sur.Location = new System.Drawing.Point(26, 109);
            this.chbPercent_sur.Name = "chbPercent_sur";
            this.chbPercent_sur.Size = new System.Drawing.Size(121, 17);
            this.chbPercent_sur.TabIndex = 163;
            this.chbPercent_sur.Text = "% приживаемости:";
            this.chbPercent_sur.UseVisualStyleBackColor = true;
            this.chbPercent_sur.CheckedChanged += new System.EventHandler(this.chbPercent_sur_CheckedChanged);
            // 
            // mtbFormulaRate3
            // 
            this.mtbFormulaRate3.Location = new System.Drawing.Point(155, 52);
            this.mtbFormulaRate3.Name = "mtbFormulaRate3";
            this.mtbFormulaRate3.Size = new System.Drawing.Size(74, 20);
            this.mtbFormulaRate3.TabIndex = 132;
            this.mtbFormulaRate3.Visible = false;
            // 
            // chbConsits3
            // 
            this.chbConsits3.AutoSize = true;
            this.chbConsits3.Enabled = false;
            this.chbConsits3.Location = new System.Drawing.Point(26, 55);
            this.chbConsits3.Name = "chbConsits3";
            this.chbConsits3.Size = new System.Drawing.Size(97, 17);
            this.chbConsits3.TabIndex = 129;
            this.chbConsits3.Text = "Состав яруса:";
            this.chbConsits3.UseVisualStyleBackColor = true;
            this.chbConsits3.CheckedChanged += new System.EventHandler(this.chbConsits3_CheckedChanged);
            // 
            // chbUndercultYes
            // 
            this.chbUndercultYes.AutoSize = true;
            this.chbUndercultYes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbUndercultYes.Location = new System.Drawing.Point(26, 28);
            this.chbUndercultYes.Name = "chbUndercultYes";
            this.chbUndercultYes.Size = new System.Drawing.Size(144, 17);
            this.chbUndercultYes.TabIndex = 127;
            this.chbUndercultYes.Text = "Есть культуры несомк.";
            this.chbUndercultYes.UseVisualStyleBackColor = true;
            this.chbUndercultYes.CheckedChanged += new System.EventHandler(this.chbUndercultYes_CheckedChanged);
            // 
            // mtb2Ageflow3
            // 
            this.mtb2Ageflow3.Location = new System.Drawing.Point(271, 80);
            this.mtb2Ageflow3.Name = "mtb2Ageflow3";
            this.mtb2Ageflow3.Size = new System.Drawing.Size(75, 20);
            this.mtb2Ageflow3.TabIndex = 124;
            this.mtb2Ageflow3.Visible = false;
            // 
            // chbAge3
            // 
            this.chbAge3.AutoSize = true;
            this.chbAge3.Enabled = false;
            this.chbAge3.Location = new System.Drawing.Point(26, 82);
            this.chbAge3.Name = "chbAge3";
            this.chbAge3.Size = new System.Drawing.Size(71, 17);
            this.chbAge3.TabIndex = 121;
            this.chbAge3.Text = "Возраст:";
            this.chbAge3.UseVisualStyleBackColor = true;
            this.chbAge3.CheckedChanged += new System.EventHandler(this.chbAge3_CheckedChanged);
            // 
            // mtb1Ageflow3
            // 
            this.mtb1Ageflow3.Location = new System.Drawing.Point(154, 80);
            this.mtb1Ageflow3.Name = "mtb1Ageflow3";
            this.mtb1Ageflow3.Size = new System.Drawing.Size(75, 20);
            this.mtb1Ageflow3.TabIndex = 123;
            this.mtb1Ageflow3.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(231, 78);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(37, 13);
            this.label34.TabIndex = 122;
            this.label34.Text = "_____";
            this.label34.Visible = false;
            // 
            // chbUncoredcult
            // 
            this.chbUncoredcult.AutoSize = true;
            this.chbUncoredcult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chbUncoredcult.ForeColor = System.Drawing.Color.ForestGreen;
            this.chbUncoredcult.Location = new System.Drawing.Point(25, 3);
            this.chbUncoredcult.Name = "chbUncoredcult";
            this.chbUncoredcult.Size = new System.Drawing.Size(183, 17);
            this.chbUncoredcult.TabIndex = 1;
            this.chbUncoredcult.Tag = "7";
            this.chbUncoredcult.Text = "Несомкн. кул. непокр. пл.";
            this.chbUncoredcult.UseVisualStyleBackColor = true;
            this.chbUncoredcult.Visible = false;
            this.chbUncoredcult.CheckedChanged += new System.EventHandler(this.parent_CheckedChanged);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.gbNatural);
            this.panel11.Controls.Add(this.chbNatural);
            this.panel11.Location = new System.Drawing.Point(0, 142);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(402, 20);
            this.panel11.TabIndex = 7;
            // 
            // gbNatural
            // 
            this.gbNatural.Controls.Add(this.cbIFRate4);
            this.gbNatural.Controls.Add(this.mtb2Stock1H);
            this.gbNatural.Controls.Add(this.mtb1Stock1H);
            this.gbNatural.Controls.Add(this.label29);
            this.gbNatural.Controls.Add(this.chbStock1H4);
            this.gbNatural.Controls.Add(this.mtb2Diametr4);
            this.gbNatural.Controls.Add(this.mtb1Diametr4);
            this.gbNatural.Controls.Add(this.label36);
            this.gbNatural.Controls.Add(this.gbBreed4);
            this.gbNatural.Controls.Add(this.chbBreed4);
            this.gbNatural.Controls.Add(this.mtbRate4);
            this.gbNatural.Controls.Add(this.chbDiametr4);
            this.gbNatural.Controls.Add(this.chbConsistFlow4);
            this.gbNatural.Controls.Add(this.chbNaturalYes);
            this.gbNatural.Controls.Add(this.chbCompleteness4);
            this.gbNatural.Controls.Add(this.cbPolnota4);
            this.gbNatural.Controls.Add(this.mtb2Age4);
            this.gbNatural.Controls.Add(this.chbAge4);
            this.gbNatural.Controls.Add(this.mtb4Age1);
            this.gbNatural.Controls.Add(this.label41);
            this.gbNatural.Controls.Add(this.chbHeigth4);
            this.gbNatural.Controls.Add(this.label42);
            this.gbNatural.Controls.Add(this.mtb2Height4);
            this.gbNatural.Controls.Add(this.mtb1Height4);
            this.gbNatural.ForeColor = System.Drawing.Color.ForestGreen;
            this.gbNatural.Location = new System.Drawing.Point(25, 26);
            this.gbNatural.Name = "gbNatural";
            this.gbNatural.Size = new System.Drawing.Size(351, 241);
            this.gbNatural.TabIndex = 3;
            this.gbNatural.TabStop = false;
            this.gbNatural.Visible = false;
            // 
            // cbIFRate4
            // 
            this.cbIFRate4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIFRate4.FormattingEnabled = true;
            this.cbIFRate4.Items.AddRange(new object[] {
            "-",
            "Начинатся с",
            "Заканчивается на",
            "Содержит"});
            this.cbIFRate4.Location = new System.Drawing.Point(259, 45);
            this.cbIFRate4.Name = "cbIFRate4";
            this.cbIFRate4.Size = new System.Drawing.Size(75, 21);
            this.cbIFRate4.TabIndex = 168;
            this.cbIFRate4.Visible = false;
            // 
            // mtb2Stock1H
            // 
            this.mtb2Stock1H.Location = new System.Drawing.Point(256, 184);
            this.mtb2Stock1H.Name = "mtb2Stock1H";
            this.mtb2Stock1H.Size = new System.Drawing.Size(76, 20);
            this.mtb2Stock1H.TabIndex = 167;
            this.mtb2Stock1H.Visible = false;
            // 
            // mtb1Stock1H
            // 
            this.mtb1Stock1H.Location = new System.Drawing.Point(139, 184);
            this.mtb1Stock1H.Name = "mtb1Stock1H";
            this.mtb1Stock1H.Size = new System.Drawing.Size(72, 20);
            this.mtb1Stock1H.TabIndex = 166;
            this.mtb1Stock1H.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(216, 183);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(37, 13);
            this.label29.TabIndex = 165;
            this.label29.Text = "_____";
            this.label29.Visible = false;
            // 
            // chbStock1H4
            // 
            this.chbStock1H4.AutoSize = true;
            this.chbStock1H4.Enabled = false;
            this.chbStock1H4.Location = new System.Drawing.Point(32, 188);
            this.chbStock1H4.Name = "chbStock1H4";
            this.chbStock1H4.Size = new System.Drawing.Size(89, 17);
            this.chbStock1H4.TabIndex = 164;
            this.chbStock1H4.Text = "Запас на га:";
            this.chbStock1H4.UseVisualStyleBackColor = true;
            this.chbStock1H4.CheckedChanged += new System.EventHandler(this.chbStock1H4_CheckedChanged);
            // 
            // mtb2Diametr4
            // 
            this.mtb2Diametr4.Location = new System.Drawing.Point(256, 132);
            this.mtb2Diametr4.Name = "mtb2Diametr4";
            this.mtb2Diametr4.Size = new System.Drawing.Size(76, 20);
            this.mtb2Diametr4.TabIndex = 163;
            this.mtb2Diametr4.Visible = false;
            // 
            // mtb1Diametr4
            // 
            this.mtb1Diametr4.Location = new System.Drawing.Point(139, 132);
            this.mtb1Diametr4.Name = "mtb1Diametr4";
            this.mtb1Diametr4.Size = new System.Drawing.Size(72, 20);
            this.mtb1Diametr4.TabIndex = 162;
            this.mtb1Diametr4.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(216, 131);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(37, 13);
            this.label36.TabIndex = 161;
            this.label36.Text = "_____";
            this.label36.Visible = false;
            // 
            // gbBreed4
            // 
            this.gbBreed4.Controls.Add(this.comboBox10);
            this.gbBreed4.Controls.Add(this.maskedTextBox62);
            this.gbBreed4.Controls.Add(this.maskedTextBox63);
            this.gbBreed4.Controls.Add(this.maskedTextBox64);
            this.gbBreed4.Controls.Add(this.maskedTextBox65);
            this.gbBreed4.Controls.Add(this.label37);
            this.gbBreed4.Controls.Add(this.maskedTextBox66);
            this.gbBreed4.Controls.Add(this.label38);
            this.gbBreed4.Controls.Add(this.maskedTextBox67);
            this.gbBreed4.Controls.Add(this.maskedTextBox68);
            this.gbBreed4.Controls.Add(this.label39);
            this.gbBreed4.Controls.Add(this.comboBox11);
            this.gbBreed4.Controls.Add(this.maskedTextBox69);
            this.gbBreed4.Controls.Add(this.maskedTextBox70);
            this.gbBreed4.Controls.Add(this.checkBox58);
            this.gbBreed4.Controls.Add(this.checkBox67);
            this.gbBreed4.Controls.Add(this.checkBox68);
            this.gbBreed4.Controls.Add(this.checkBox69);
            this.gbBreed4.Controls.Add(this.checkBox70);
            this.gbBreed4.Controls.Add(this.checkBox71);
            this.gbBreed4.Controls.Add(this.checkBox72);
            this.gbBreed4.Controls.Add(this.checkBox73);
            this.gbBreed4.Location = new System.Drawing.Point(44, 237);
            this.gbBreed4.Name = "gbBreed4";
            this.gbBreed4.Size = new System.Drawing.Size(302, 296);
            this.gbBreed4.TabIndex = 160;
            this.gbBreed4.TabStop = false;
            this.gbBreed4.Visible = false;
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            "0",
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0"});
            this.comboBox10.Location = new System.Drawing.Point(177, 259);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(100, 21);
            this.comboBox10.TabIndex = 114;
            this.comboBox10.Visible = false;
            // 
            // maskedTextBox62
            // 
            this.maskedTextBox62.Location = new System.Drawing.Point(177, 220);
            this.maskedTextBox62.Name = "maskedTextBox62";
            this.maskedTextBox62.Size = new System.Drawing.Size(68, 20);
            this.maskedTextBox62.TabIndex = 113;
            this.maskedTextBox62.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox62.Visible = false;
            // 
            // maskedTextBox63
            // 
            this.maskedTextBox63.Location = new System.Drawing.Point(207, 184);
            this.maskedTextBox63.Name = "maskedTextBox63";
            this.maskedTextBox63.Size = new System.Drawing.Size(66, 20);
            this.maskedTextBox63.TabIndex = 112;
            this.maskedTextBox63.Visible = false;
            // 
            // maskedTextBox64
            // 
            this.maskedTextBox64.Location = new System.Drawing.Point(207, 151);
            this.maskedTextBox64.Name = "maskedTextBox64";
            this.maskedTextBox64.Size = new System.Drawing.Size(66, 20);
            this.maskedTextBox64.TabIndex = 112;
            this.maskedTextBox64.Visible = false;
            // 
            // maskedTextBox65
            // 
            this.maskedTextBox65.Location = new System.Drawing.Point(90, 184);
            this.maskedTextBox65.Name = "maskedTextBox65";
            this.maskedTextBox65.Size = new System.Drawing.Size(67, 20);
            this.maskedTextBox65.TabIndex = 111;
            this.maskedTextBox65.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(167, 182);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(37, 13);
            this.label37.TabIndex = 110;
            this.label37.Text = "_____";
            this.label37.Visible = false;
            // 
            // maskedTextBox66
            // 
            this.maskedTextBox66.Location = new System.Drawing.Point(90, 151);
            this.maskedTextBox66.Name = "maskedTextBox66";
            this.maskedTextBox66.Size = new System.Drawing.Size(67, 20);
            this.maskedTextBox66.TabIndex = 111;
            this.maskedTextBox66.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(167, 149);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(37, 13);
            this.label38.TabIndex = 110;
            this.label38.Text = "_____";
            this.label38.Visible = false;
            // 
            // maskedTextBox67
            // 
            this.maskedTextBox67.Location = new System.Drawing.Point(207, 122);
            this.maskedTextBox67.Name = "maskedTextBox67";
            this.maskedTextBox67.Size = new System.Drawing.Size(66, 20);
            this.maskedTextBox67.TabIndex = 109;
            this.maskedTextBox67.Visible = false;
            // 
            // maskedTextBox68
            // 
            this.maskedTextBox68.Location = new System.Drawing.Point(90, 122);
            this.maskedTextBox68.Name = "maskedTextBox68";
            this.maskedTextBox68.Size = new System.Drawing.Size(67, 20);
            this.maskedTextBox68.TabIndex = 108;
            this.maskedTextBox68.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(167, 120);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(37, 13);
            this.label39.TabIndex = 107;
            this.label39.Text = "_____";
            this.label39.Visible = false;
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            "0",
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0"});
            this.comboBox11.Location = new System.Drawing.Point(177, 86);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(75, 21);
            this.comboBox11.TabIndex = 98;
            this.comboBox11.Visible = false;
            // 
            // maskedTextBox69
            // 
            this.maskedTextBox69.Location = new System.Drawing.Point(177, 55);
            this.maskedTextBox69.Name = "maskedTextBox69";
            this.maskedTextBox69.Size = new System.Drawing.Size(68, 20);
            this.maskedTextBox69.TabIndex = 106;
            this.maskedTextBox69.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox69.Visible = false;
            // 
            // maskedTextBox70
            // 
            this.maskedTextBox70.Location = new System.Drawing.Point(177, 16);
            this.maskedTextBox70.Name = "maskedTextBox70";
            this.maskedTextBox70.Size = new System.Drawing.Size(68, 20);
            this.maskedTextBox70.TabIndex = 98;
            this.maskedTextBox70.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox70.Visible = false;
            // 
            // checkBox58
            // 
            this.checkBox58.AutoSize = true;
            this.checkBox58.Location = new System.Drawing.Point(16, 261);
            this.checkBox58.Name = "checkBox58";
            this.checkBox58.Size = new System.Drawing.Size(107, 17);
            this.checkBox58.TabIndex = 105;
            this.checkBox58.Tag = "4";
            this.checkBox58.Text = "Происхождение";
            this.checkBox58.UseVisualStyleBackColor = true;
            this.checkBox58.CheckedChanged += new System.EventHandler(this.chbOrigin_CheckedChanged);
            // 
            // checkBox67
            // 
            this.checkBox67.AutoSize = true;
            this.checkBox67.Location = new System.Drawing.Point(16, 223);
            this.checkBox67.Name = "checkBox67";
            this.checkBox67.Size = new System.Drawing.Size(118, 17);
            this.checkBox67.TabIndex = 104;
            this.checkBox67.Tag = "6";
            this.checkBox67.Text = "Класс товарности";
            this.checkBox67.UseVisualStyleBackColor = true;
            this.checkBox67.CheckedChanged += new System.EventHandler(this.chb3_CheckedChanged);
            // 
            // checkBox68
            // 
            this.checkBox68.AutoSize = true;
            this.checkBox68.Location = new System.Drawing.Point(16, 187);
            this.checkBox68.Name = "checkBox68";
            this.checkBox68.Size = new System.Drawing.Size(72, 17);
            this.checkBox68.TabIndex = 103;
            this.checkBox68.Tag = "5";
            this.checkBox68.Text = "Диаметр";
            this.checkBox68.UseVisualStyleBackColor = true;
            this.checkBox68.CheckedChanged += new System.EventHandler(this.chb3_CheckedChanged);
            // 
            // checkBox69
            // 
            this.checkBox69.AutoSize = true;
            this.checkBox69.Location = new System.Drawing.Point(16, 154);
            this.checkBox69.Name = "checkBox69";
            this.checkBox69.Size = new System.Drawing.Size(64, 17);
            this.checkBox69.TabIndex = 102;
            this.checkBox69.Tag = "4";
            this.checkBox69.Text = "Высота";
            this.checkBox69.UseVisualStyleBackColor = true;
            this.checkBox69.CheckedChanged += new System.EventHandler(this.chb3_CheckedChanged);
            // 
            // checkBox70
            // 
            this.checkBox70.AutoSize = true;
            this.checkBox70.Location = new System.Drawing.Point(16, 122);
            this.checkBox70.Name = "checkBox70";
            this.checkBox70.Size = new System.Drawing.Size(68, 17);
            this.checkBox70.TabIndex = 101;
            this.checkBox70.Tag = "3";
            this.checkBox70.Text = "Возраст";
            this.checkBox70.UseVisualStyleBackColor = true;
            this.checkBox70.CheckedChanged += new System.EventHandler(this.chb3_CheckedChanged);
            // 
            // checkBox71
            // 
            this.checkBox71.AutoSize = true;
            this.checkBox71.Location = new System.Drawing.Point(16, 90);
            this.checkBox71.Name = "checkBox71";
            this.checkBox71.Size = new System.Drawing.Size(64, 17);
            this.checkBox71.TabIndex = 100;
            this.checkBox71.Tag = "4";
            this.checkBox71.Text = "Порода";
            this.checkBox71.UseVisualStyleBackColor = true;
            this.checkBox71.CheckedChanged += new System.EventHandler(this.chbBreed_CheckedChanged);
            // 
            // checkBox72
            // 
            this.checkBox72.AutoSize = true;
            this.checkBox72.Location = new System.Drawing.Point(16, 55);
            this.checkBox72.Name = "checkBox72";
            this.checkBox72.Size = new System.Drawing.Size(140, 17);
            this.checkBox72.TabIndex = 99;
            this.checkBox72.Tag = "2";
            this.checkBox72.Text = "Коэффициент состава";
            this.checkBox72.UseVisualStyleBackColor = true;
            this.checkBox72.CheckedChanged += new System.EventHandler(this.chb3_CheckedChanged);
            // 
            // checkBox73
            // 
            this.checkBox73.AutoSize = true;
            this.checkBox73.Location = new System.Drawing.Point(16, 19);
            this.checkBox73.Name = "checkBox73";
            this.checkBox73.Size = new System.Drawing.Size(78, 17);
            this.checkBox73.TabIndex = 98;
            this.checkBox73.Tag = "1";
            this.checkBox73.Text = "№ породы";
            this.checkBox73.UseVisualStyleBackColor = true;
            this.checkBox73.CheckedChanged += new System.EventHandler(this.chb3_CheckedChanged);
            // 
            // chbBreed4
            // 
            this.chbBreed4.AutoSize = true;
            this.chbBreed4.Enabled = false;
            this.chbBreed4.Location = new System.Drawing.Point(32, 214);
            this.chbBreed4.Name = "chbBreed4";
            this.chbBreed4.Size = new System.Drawing.Size(109, 17);
            this.chbBreed4.TabIndex = 159;
            this.chbBreed4.Tag = "15";
            this.chbBreed4.Text = "Описание пород";
            this.chbBreed4.UseVisualStyleBackColor = true;
            this.chbBreed4.CheckedChanged += new System.EventHandler(this.parent_CheckedChanged);
            // 
            // mtbRate4
            // 
            this.mtbRate4.Location = new System.Drawing.Point(139, 45);
            this.mtbRate4.Name = "mtbRate4";
            this.mtbRate4.Size = new System.Drawing.Size(107, 20);
            this.mtbRate4.TabIndex = 158;
            this.mtbRate4.Visible = false;
            // 
            // chbDiametr4
            // 
            this.chbDiametr4.AutoSize = true;
            this.chbDiametr4.Enabled = false;
            this.chbDiametr4.Location = new System.Drawing.Point(32, 136);
            this.chbDiametr4.Name = "chbDiametr4";
            this.chbDiametr4.Size = new System.Drawing.Size(75, 17);
            this.chbDiametr4.TabIndex = 156;
            this.chbDiametr4.Text = "Диаметр:";
            this.chbDiametr4.UseVisualStyleBackColor = true;
            this.chbDiametr4.CheckedChanged += new System.EventHandler(this.chbDiametr4_CheckedChanged);
            // 
            // chbConsistFlow4
            // 
            this.chbConsistFlow4.AutoSize = true;
            this.chbConsistFlow4.Enabled = false;
            this.chbConsistFlow4.Location = new System.Drawing.Point(32, 48);
            this.chbConsistFlow4.Name = "chbConsistFlow4";
            this.chbConsistFlow4.Size = new System.Drawing.Size(97, 17);
            this.chbConsistFlow4.TabIndex = 155;
            this.chbConsistFlow4.Text = "Состав яруса:";
            this.chbConsistFlow4.UseVisualStyleBackColor = true;
            this.chbConsistFlow4.CheckedChanged += new System.EventHandler(this.chbConsistFlow4_CheckedChanged);
            // 
            // chbNaturalYes
            // 
            this.chbNaturalYes.AutoSize = true;
            this.chbNaturalYes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbNaturalYes.Location = new System.Drawing.Point(32, 20);
            this.chbNaturalYes.Name = "chbNaturalYes";
            this.chbNaturalYes.Size = new System.Drawing.Size(165, 17);
            this.chbNaturalYes.TabIndex = 153;
            this.chbNaturalYes.Text = "Есть естественное возобн.";
            this.chbNaturalYes.UseVisualStyleBackColor = true;
            this.chbNaturalYes.CheckedChanged += new System.EventHandler(this.checkBox79_CheckedChanged);
            // 
            // chbCompleteness4
            // 
            this.chbCompleteness4.AutoSize = true;
            this.chbCompleteness4.Enabled = false;
            this.chbCompleteness4.Location = new System.Drawing.Point(32, 161);
            this.chbCompleteness4.Name = "chbCompleteness4";
            this.chbCompleteness4.Size = new System.Drawing.Size(72, 17);
            this.chbCompleteness4.TabIndex = 151;
            this.chbCompleteness4.Text = "Полнота:";
            this.chbCompleteness4.UseVisualStyleBackColor = true;
            this.chbCompleteness4.CheckedChanged += new System.EventHandler(this.chbCompleteness4_CheckedChanged);
            // 
            // cbPolnota4
            // 
            this.cbPolnota4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPolnota4.FormattingEnabled = true;
            this.cbPolnota4.Items.AddRange(new object[] {
            "0",
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0"});
            this.cbPolnota4.Location = new System.Drawing.Point(140, 158);
            this.cbPolnota4.Name = "cbPolnota4";
            this.cbPolnota4.Size = new System.Drawing.Size(75, 21);
            this.cbPolnota4.TabIndex = 152;
            this.cbPolnota4.Visible = false;
            // 
            // mtb2Age4
            // 
            this.mtb2Age4.Location = new System.Drawing.Point(256, 74);
            this.mtb2Age4.Name = "mtb2Age4";
            this.mtb2Age4.Size = new System.Drawing.Size(75, 20);
            this.mtb2Age4.TabIndex = 150;
            this.mtb2Age4.Visible = false;
            // 
            // chbAge4
            // 
            this.chbAge4.AutoSize = true;
            this.chbAge4.Enabled = false;
            this.chbAge4.Location = new System.Drawing.Point(32, 77);
            this.chbAge4.Name = "chbAge4";
            this.chbAge4.Size = new System.Drawing.Size(71, 17);
            this.chbAge4.TabIndex = 147;
            this.chbAge4.Text = "Возраст:";
            this.chbAge4.UseVisualStyleBackColor = true;
            this.chbAge4.CheckedChanged += new System.EventHandler(this.chbAge4_CheckedChanged);
            // 
            // mtb4Age1
            // 
            this.mtb4Age1.Location = new System.Drawing.Point(139, 74);
            this.mtb4Age1.Name = "mtb4Age1";
        }
    }
}
