using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro
{
	public partial class fSearchTaxIsol : Form
	{
		/// <summary>
		/// Lays out farm, swamp, recreation, measure and tree-layer groups; inputs start hidden.
		/// </summary>
		private void InitializeComponentPart3()
		{
			chbWidthLine.UseVisualStyleBackColor = true;
			chbWidthLine.CheckedChanged += new EventHandler(chbWidthLine_CheckedChanged);
			
			pMaket5.Controls.Add(gbFarm);
			pMaket5.Location = new System.Drawing.Point(0, 100);
			pMaket5.Margin = new Padding(0);
			pMaket5.Name = "pMaket5";
			pMaket5.Size = new System.Drawing.Size(395, 25);
			pMaket5.TabIndex = 19;
			pMaket5.Visible = false;

			gbFarm.Controls.Add(cbQuality);
			gbFarm.Controls.Add(cbTypeLand);
			gbFarm.Controls.Add(mtbProductivity2);
			gbFarm.Controls.Add(label66);
			gbFarm.Controls.Add(mtbProductivity1);
			gbFarm.Controls.Add(cbFarmBreed);
			gbFarm.Controls.Add(cbUser);
			gbFarm.Controls.Add(mtbPercentFarm2);
			gbFarm.Controls.Add(label67);
			gbFarm.Controls.Add(mtbPercentFarm1);
			gbFarm.Controls.Add(chbProductivity);
			gbFarm.Controls.Add(chbFarmPercent);
			gbFarm.Controls.Add(chbFarmBreed);
			gbFarm.Controls.Add(cbConditionFarm);
			gbFarm.Controls.Add(chbConditionFarm);
			gbFarm.Controls.Add(chbTypeLand);
			gbFarm.Controls.Add(chbQuality);
			gbFarm.Controls.Add(chbUser);
			gbFarm.Location = new System.Drawing.Point(15, 28);
			gbFarm.Name = "gbFarm";
			gbFarm.Size = new System.Drawing.Size(361, 237);
			gbFarm.TabIndex = 0;
			gbFarm.TabStop = false;
			gbFarm.Visible = false;

			cbQuality.DropDownStyle = ComboBoxStyle.DropDownList;
			cbQuality.FormattingEnabled = true;
			cbQuality.Items.AddRange(new object[] { "Отсутсвует"});
			cbQuality.Location = new System.Drawing.Point(190, 50);
			cbQuality.Name = "cbQuality";
			cbQuality.Size = new System.Drawing.Size(154, 21);
			cbQuality.TabIndex = 133;
			cbQuality.Tag = "";
			cbQuality.Visible = false;
			
			cbTypeLand.DropDownStyle = ComboBoxStyle.DropDownList;
			cbTypeLand.FormattingEnabled = true;
			cbTypeLand.Items.AddRange(new object[] { "Отсутсвует"});
			cbTypeLand.Location = new System.Drawing.Point(189, 81);
			cbTypeLand.Name = "cbTypeLand";
			cbTypeLand.Size = new System.Drawing.Size(154, 21);
			cbTypeLand.TabIndex = 132;
			cbTypeLand.Tag = "";
			cbTypeLand.Visible = false;

			mtbProductivity2.Location = new System.Drawing.Point(284, 198);
			mtbProductivity2.Name = "mtbProductivity2";
			mtbProductivity2.Size = new System.Drawing.Size(59, 20);
			mtbProductivity2.TabIndex = 131;
			mtbProductivity2.TextAlign = HorizontalAlignment.Center;
			mtbProductivity2.Visible = false;
			mtbProductivity2.Enter += new EventHandler(mtb_Enter);

			label66.AutoSize = true;
			label66.Location = new System.Drawing.Point(247, 196);
			label66.Name = "label66";
			label66.Size = new System.Drawing.Size(37, 13);
			label66.TabIndex = 129;
			label66.Text = "_____";
			label66.Visible = false;

			mtbProductivity1.Location = new System.Drawing.Point(190, 198);
			mtbProductivity1.Name = "mtbProductivity1";
			mtbProductivity1.Size = new System.Drawing.Size(59, 20);
			mtbProductivity1.TabIndex = 130;
			mtbProductivity1.TextAlign = HorizontalAlignment.Center;
			mtbProductivity1.Visible = false;
			mtbProductivity1.Enter += new EventHandler(mtb_Enter);
			
			cbFarmBreed.DropDownStyle = ComboBoxStyle.DropDownList;
			cbFarmBreed.FormattingEnabled = true;
			cbFarmBreed.Items.AddRange(new object[] { "Отсутсвует"});
			cbFarmBreed.Location = new System.Drawing.Point(189, 139);
			cbFarmBreed.Name = "cbFarmBreed";
			cbFarmBreed.Size = new System.Drawing.Size(154, 21);
			cbFarmBreed.TabIndex = 128;
			cbFarmBreed.Tag = "";
			cbFarmBreed.Visible = false;
			
			cbUser.DropDownStyle = ComboBoxStyle.DropDownList;
			cbUser.FormattingEnabled = true;
			cbUser.Items.AddRange(new object[] { "Отсутсвует"});
			cbUser.Location = new System.Drawing.Point(190, 20);
			cbUser.Name = "cbUser";
			cbUser.Size = new System.Drawing.Size(154, 21);
			cbUser.TabIndex = 127;
			cbUser.Tag = "";
			cbUser.Visible = false;

			mtbPercentFarm2.Location = new System.Drawing.Point(284, 169);
			mtbPercentFarm2.Name = "mtbPercentFarm2";
			mtbPercentFarm2.Size = new System.Drawing.Size(60, 20);
			mtbPercentFarm2.TabIndex = 126;
			mtbPercentFarm2.TextAlign = HorizontalAlignment.Center;
			mtbPercentFarm2.Visible = false;
			mtbPercentFarm2.Enter += new EventHandler(mtb_Enter);

			label67.AutoSize = true;
			label67.Location = new System.Drawing.Point(247, 166);
			label67.Name = "label67";
			label67.Size = new System.Drawing.Size(37, 13);
			label67.TabIndex = 124;
			label67.Text = "_____";
			label67.Visible = false;

			mtbPercentFarm1.Location = new System.Drawing.Point(189, 167);
			mtbPercentFarm1.Name = "mtbPercentFarm1";
			mtbPercentFarm1.Size = new System.Drawing.Size(60, 20);
			mtbPercentFarm1.TabIndex = 125;
			mtbPercentFarm1.TextAlign = HorizontalAlignment.Center;
			mtbPercentFarm1.Visible = false;
			mtbPercentFarm1.Enter += new EventHandler(mtb_Enter);
			
			chbProductivity.AutoSize = true;
			chbProductivity.Location = new System.Drawing.Point(16, 198);
			chbProductivity.Name = "chbProductivity";
			chbProductivity.Size = new System.Drawing.Size(125, 17);
			chbProductivity.TabIndex = 120;
			chbProductivity.Text = "Урожайность (т/га)";
			chbProductivity.UseVisualStyleBackColor = true;
			chbProductivity.CheckedChanged += new EventHandler(chbProductivity_CheckedChanged);

			chbFarmPercent.AutoSize = true;
			chbFarmPercent.Location = new System.Drawing.Point(16, 167);
			chbFarmPercent.Name = "chbFarmPercent";
			chbFarmPercent.Size = new System.Drawing.Size(96, 17);
			chbFarmPercent.TabIndex = 119;
			chbFarmPercent.Text = "% зарастания";
			chbFarmPercent.UseVisualStyleBackColor = true;
			chbFarmPercent.CheckedChanged += new EventHandler(chbFarmPercent_CheckedChanged);

			chbFarmBreed.AutoSize = true;
			chbFarmBreed.Location = new System.Drawing.Point(16, 139);
			chbFarmBreed.Name = "chbFarmBreed";
			chbFarmBreed.Size = new System.Drawing.Size(64, 17);
			chbFarmBreed.TabIndex = 118;
			chbFarmBreed.Text = "Порода";
			chbFarmBreed.UseVisualStyleBackColor = true;
			chbFarmBreed.CheckedChanged += new EventHandler(chbFarmBreed_CheckedChanged);

			cbConditionFarm.DropDownStyle = ComboBoxStyle.DropDownList;
			cbConditionFarm.FormattingEnabled = true;
			cbConditionFarm.Items.AddRange(new object[] { "Отсутсвует"});
			cbConditionFarm.Location = new System.Drawing.Point(189, 109);
			cbConditionFarm.Name = "cbConditionFarm";
			cbConditionFarm.Size = new System.Drawing.Size(153, 21);
			cbConditionFarm.TabIndex = 117;
			cbConditionFarm.Tag = "";
			cbConditionFarm.Visible = false;

			chbConditionFarm.AutoSize = true;
			chbConditionFarm.Location = new System.Drawing.Point(16, 108);
			chbConditionFarm.Name = "chbConditionFarm";
			chbConditionFarm.Size = new System.Drawing.Size(80, 17);
			chbConditionFarm.TabIndex = 116;
			chbConditionFarm.Text = "Состояние";
			chbConditionFarm.UseVisualStyleBackColor = true;
			chbConditionFarm.CheckedChanged += new EventHandler(chbConditionFarm_CheckedChanged);

			chbTypeLand.AutoSize = true;
			chbTypeLand.Location = new System.Drawing.Point(16, 81);
			chbTypeLand.Name = "chbTypeLand";
			chbTypeLand.Size = new System.Drawing.Size(45, 17);
			chbTypeLand.TabIndex = 115;
			chbTypeLand.Text = "Тип";
			chbTypeLand.UseVisualStyleBackColor = true;
			chbTypeLand.CheckedChanged += new EventHandler(chbTypeLand_CheckedChanged);

			chbQuality.AutoSize = true;
			chbQuality.Location = new System.Drawing.Point(16, 52);
			chbQuality.Name = "chbQuality";
			chbQuality.Size = new System.Drawing.Size(110, 17);
			chbQuality.TabIndex = 114;
			chbQuality.Text = "Качество угодия";
			chbQuality.UseVisualStyleBackColor = true;
			chbQuality.CheckedChanged += new EventHandler(chbQuality_CheckedChanged);

			chbUser.AutoSize = true;
			chbUser.Location = new System.Drawing.Point(16, 23);
			chbUser.Name = "chbUser";
			chbUser.Size = new System.Drawing.Size(99, 17);
			chbUser.TabIndex = 113;
			chbUser.Text = "Пользователь";
			chbUser.UseVisualStyleBackColor = true;
			chbUser.CheckedChanged += new EventHandler(chbUser_CheckedChanged);

			pMaket6.Controls.Add(gbSwapn);
			pMaket6.Location = new System.Drawing.Point(0, 125);
			pMaket6.Margin = new Padding(0);
			pMaket6.Name = "pMaket6";
			pMaket6.Size = new System.Drawing.Size(395, 25);
			pMaket6.TabIndex = 20;
			pMaket6.Visible = false;

			gbSwapn.Controls.Add(mtbPower2);
			gbSwapn.Controls.Add(label69);
			gbSwapn.Controls.Add(mtbPower1);
			gbSwapn.Controls.Add(cbTypeSwamp);
			gbSwapn.Controls.Add(cbVegetation);
			gbSwapn.Controls.Add(cbSwampBreed);
			gbSwapn.Controls.Add(mtbPercentSwamp2);
			gbSwapn.Controls.Add(label68);
			gbSwapn.Controls.Add(mtbPercentSwamp1);
			gbSwapn.Controls.Add(chbPercentSwamp);
			gbSwapn.Controls.Add(chbSqampBreed);
			gbSwapn.Controls.Add(chbPeatlayerPower);
			gbSwapn.Controls.Add(chbVegetation);
			gbSwapn.Controls.Add(chbTypeSwamp);
			gbSwapn.Location = new System.Drawing.Point(15, 28);
			gbSwapn.Name = "gbSwapn";
			gbSwapn.Size = new System.Drawing.Size(371, 189);
			gbSwapn.TabIndex = 0;
			gbSwapn.TabStop = false;
			gbSwapn.Visible = false;

			mtbPower2.Location = new System.Drawing.Point(289, 82);
			mtbPower2.Name = "mtbPower2";
			mtbPower2.Size = new System.Drawing.Size(60, 20);
			mtbPower2.TabIndex = 150;
			mtbPower2.TextAlign = HorizontalAlignment.Center;
			mtbPower2.Visible = false;
			mtbPower2.Enter += new EventHandler(mtb_Enter);

			label69.AutoSize = true;
			label69.Location = new System.Drawing.Point(252, 79);
			label69.Name = "label69";
			label69.Size = new System.Drawing.Size(37, 13);
			label69.TabIndex = 148;
			label69.Text = "_____";
			label69.Visible = false;

			mtbPower1.Location = new System.Drawing.Point(194, 80);
			mtbPower1.Name = "mtbPower1";
			mtbPower1.Size = new System.Drawing.Size(60, 20);
			mtbPower1.TabIndex = 149;
			mtbPower1.TextAlign = HorizontalAlignment.Center;
			mtbPower1.Visible = false;
			mtbPower1.Enter += new EventHandler(mtb_Enter);
			
			cbTypeSwamp.DropDownStyle = ComboBoxStyle.DropDownList;
			cbTypeSwamp.FormattingEnabled = true;
			cbTypeSwamp.Items.AddRange(new object[] { "Отсутсвует"});
			cbTypeSwamp.Location = new System.Drawing.Point(195, 21);
			cbTypeSwamp.Name = "cbTypeSwamp";
			cbTypeSwamp.Size = new System.Drawing.Size(154, 21);
			cbTypeSwamp.TabIndex = 147;
			cbTypeSwamp.Tag = "";
			cbTypeSwamp.Visible = false;
			
			cbVegetation.DropDownStyle = ComboBoxStyle.DropDownList;
			cbVegetation.FormattingEnabled = true;
			cbVegetation.Items.AddRange(new object[] { "Отсутсвует"});
			cbVegetation.Location = new System.Drawing.Point(194, 52);
			cbVegetation.Name = "cbVegetation";
			cbVegetation.Size = new System.Drawing.Size(154, 21);
			cbVegetation.TabIndex = 146;
			cbVegetation.Tag = "";
			cbVegetation.Visible = false;
			
			cbSwampBreed.DropDownStyle = ComboBoxStyle.DropDownList;
			cbSwampBreed.FormattingEnabled = true;
			cbSwampBreed.Items.AddRange(new object[] { "Отсутсвует"});
			cbSwampBreed.Location = new System.Drawing.Point(194, 110);
			cbSwampBreed.Name = "cbSwampBreed";
			cbSwampBreed.Size = new System.Drawing.Size(154, 21);
			cbSwampBreed.TabIndex = 145;
			cbSwampBreed.Tag = "";
			cbSwampBreed.Visible = false;

			mtbPercentSwamp2.Location = new System.Drawing.Point(289, 140);
			mtbPercentSwamp2.Name = "mtbPercentSwamp2";
			mtbPercentSwamp2.Size = new System.Drawing.Size(60, 20);
			mtbPercentSwamp2.TabIndex = 143;
			mtbPercentSwamp2.TextAlign = HorizontalAlignment.Center;
			mtbPercentSwamp2.Visible = false;
			mtbPercentSwamp2.Enter += new EventHandler(mtb_Enter);

			label68.AutoSize = true;
			label68.Location = new System.Drawing.Point(252, 137);
			label68.Name = "label68";
			label68.Size = new System.Drawing.Size(37, 13);
			label68.TabIndex = 141;
			label68.Text = "_____";
			label68.Visible = false;

			mtbPercentSwamp1.Location = new System.Drawing.Point(194, 138);
			mtbPercentSwamp1.Name = "mtbPercentSwamp1";
			mtbPercentSwamp1.Size = new System.Drawing.Size(60, 20);
			mtbPercentSwamp1.TabIndex = 142;
			mtbPercentSwamp1.TextAlign = HorizontalAlignment.Center;
			mtbPercentSwamp1.Visible = false;
			mtbPercentSwamp1.Enter += new EventHandler(mtb_Enter);
			
			chbPercentSwamp.AutoSize = true;
			chbPercentSwamp.Location = new System.Drawing.Point(21, 138);
			chbPercentSwamp.Name = "chbPercentSwamp";
			chbPercentSwamp.Size = new System.Drawing.Size(96, 17);
			chbPercentSwamp.TabIndex = 140;
			chbPercentSwamp.Text = "% зарастания";
			chbPercentSwamp.UseVisualStyleBackColor = true;
			chbPercentSwamp.CheckedChanged += new EventHandler(chbPercentSwamp_CheckedChanged);

			chbSqampBreed.AutoSize = true;
			chbSqampBreed.Location = new System.Drawing.Point(21, 110);
			chbSqampBreed.Name = "chbSqampBreed";
			chbSqampBreed.Size = new System.Drawing.Size(64, 17);
			chbSqampBreed.TabIndex = 139;
			chbSqampBreed.Text = "Порода";
			chbSqampBreed.UseVisualStyleBackColor = true;
			chbSqampBreed.CheckedChanged += new EventHandler(chbSqampBreed_CheckedChanged);

			chbPeatlayerPower.AutoSize = true;
			chbPeatlayerPower.Location = new System.Drawing.Point(21, 81);
			chbPeatlayerPower.Name = "chbPeatlayerPower";
			chbPeatlayerPower.Size = new System.Drawing.Size(163, 17);
			chbPeatlayerPower.TabIndex = 137;
			chbPeatlayerPower.Text = "Мощность торфяного слоя";
			chbPeatlayerPower.UseVisualStyleBackColor = true;
			chbPeatlayerPower.CheckedChanged += new EventHandler(chbPeatlayerPower_CheckedChanged);

			chbVegetation.AutoSize = true;
			chbVegetation.Location = new System.Drawing.Point(21, 52);
			chbVegetation.Name = "chbVegetation";
			chbVegetation.Size = new System.Drawing.Size(108, 17);
			chbVegetation.TabIndex = 136;
			chbVegetation.Text = "Растительность";
			chbVegetation.UseVisualStyleBackColor = true;
			chbVegetation.CheckedChanged += new EventHandler(chbVegetation_CheckedChanged);

			chbTypeSwamp.AutoSize = true;
			chbTypeSwamp.Location = new System.Drawing.Point(21, 23);
			chbTypeSwamp.Name = "chbTypeSwamp";
			chbTypeSwamp.Size = new System.Drawing.Size(45, 17);
			chbTypeSwamp.TabIndex = 135;
			chbTypeSwamp.Text = "Тип";
			chbTypeSwamp.UseVisualStyleBackColor = true;
			chbTypeSwamp.CheckedChanged += new EventHandler(chbTypeSwamp_CheckedChanged);

			pMaket7.Controls.Add(gbRecEva);
			pMaket7.Location = new System.Drawing.Point(0, 150);
			pMaket7.Margin = new Padding(0);
			pMaket7.Name = "pMaket7";
			pMaket7.Size = new System.Drawing.Size(395, 25);
			pMaket7.TabIndex = 21;
			pMaket7.Visible = false;

			gbRecEva.Controls.Add(cbSmallForms);
			gbRecEva.Controls.Add(cbViewable);
			gbRecEva.Controls.Add(cbAesthetic);
			gbRecEva.Controls.Add(cbTypeLandscape);
			gbRecEva.Controls.Add(cbSanitary);
			gbRecEva.Controls.Add(cbPassability);
			gbRecEva.Controls.Add(cbDigression);
			gbRecEva.Controls.Add(chbSmallForms);
			gbRecEva.Controls.Add(chbDigression);
			gbRecEva.Controls.Add(chbViewable);
			gbRecEva.Controls.Add(chbPassability);
			gbRecEva.Controls.Add(cbStability);
			gbRecEva.Controls.Add(chbStability);
			gbRecEva.Controls.Add(chbSanitary);
			gbRecEva.Controls.Add(chbAesthetic);
			gbRecEva.Controls.Add(chbTypeLandscape);
			gbRecEva.Location = new System.Drawing.Point(15, 28);
			gbRecEva.Name = "gbRecEva";
			gbRecEva.Size = new System.Drawing.Size(378, 266);
			gbRecEva.TabIndex = 0;
			gbRecEva.TabStop = false;
			gbRecEva.Visible = false;

			cbSmallForms.DropDownStyle = ComboBoxStyle.DropDownList;
			cbSmallForms.FormattingEnabled = true;
			cbSmallForms.Items.AddRange(new object[] { "Отсутсвует"});
			cbSmallForms.Location = new System.Drawing.Point(198, 227);
			cbSmallForms.Name = "cbSmallForms";
			cbSmallForms.Size = new System.Drawing.Size(154, 21);
			cbSmallForms.TabIndex = 143;
			cbSmallForms.Tag = "land";
			cbSmallForms.Visible = false;
			
			cbViewable.DropDownStyle = ComboBoxStyle.DropDownList;
			cbViewable.FormattingEnabled = true;
			cbViewable.Items.AddRange(new object[] { "Отсутсвует"});
			cbViewable.Location = new System.Drawing.Point(198, 165);
			cbViewable.Name = "cbViewable";
			cbViewable.Size = new System.Drawing.Size(154, 21);
			cbViewable.TabIndex = 142;
			cbViewable.Tag = "";
			cbViewable.Visible = false;
			
			cbAesthetic.DropDownStyle = ComboBoxStyle.DropDownList;
			cbAesthetic.FormattingEnabled = true;
			cbAesthetic.Items.AddRange(new object[] { "Отсутсвует"});
			cbAesthetic.Location = new System.Drawing.Point(198, 49);
			cbAesthetic.Name = "cbAesthetic";
			cbAesthetic.Size = new System.Drawing.Size(154, 21);
			cbAesthetic.TabIndex = 141;
			cbAesthetic.Tag = "";
			cbAesthetic.Visible = false;
			
			cbTypeLandscape.DropDownStyle = ComboBoxStyle.DropDownList;
			cbTypeLandscape.FormattingEnabled = true;
			cbTypeLandscape.Items.AddRange(new object[] { "Отсутсвует"});
			cbTypeLandscape.Location = new System.Drawing.Point(198, 21);
			cbTypeLandscape.Name = "cbTypeLandscape";
			cbTypeLandscape.Size = new System.Drawing.Size(154, 21);
			cbTypeLandscape.TabIndex = 140;
			cbTypeLandscape.Tag = "";
			cbTypeLandscape.Visible = false;
			
			cbSanitary.DropDownStyle = ComboBoxStyle.DropDownList;
			cbSanitary.FormattingEnabled = true;
			cbSanitary.Items.AddRange(new object[] { "Отсутсвует"});
			cbSanitary.Location = new System.Drawing.Point(198, 80);
			cbSanitary.Name = "cbSanitary";
			cbSanitary.Size = new System.Drawing.Size(154, 21);
			cbSanitary.TabIndex = 136;
			cbSanitary.Tag = "";
			cbSanitary.Visible = false;
			
			cbPassability.DropDownStyle = ComboBoxStyle.DropDownList;
			cbPassability.FormattingEnabled = true;
			cbPassability.Items.AddRange(new object[] { "Отсутсвует"});
			cbPassability.Location = new System.Drawing.Point(198, 138);
			cbPassability.Name = "cbPassability";
			cbPassability.Size = new System.Drawing.Size(154, 21);
			cbPassability.TabIndex = 132;
			cbPassability.Tag = "";
			cbPassability.Visible = false;
			
			cbDigression.DropDownStyle = ComboBoxStyle.DropDownList;
			cbDigression.FormattingEnabled = true;
			cbDigression.Items.AddRange(new object[] { "Отсутсвует"});
			cbDigression.Location = new System.Drawing.Point(198, 195);
			cbDigression.Name = "cbDigression";
			cbDigression.Size = new System.Drawing.Size(154, 21);
			cbDigression.TabIndex = 131;
			cbDigression.Tag = "";
			cbDigression.Visible = false;

			chbSmallForms.AutoSize = true;
			chbSmallForms.Location = new System.Drawing.Point(25, 228);
			chbSmallForms.Name = "chbSmallForms";
			chbSmallForms.Size = new System.Drawing.Size(151, 17);
			chbSmallForms.TabIndex = 124;
			chbSmallForms.Text = "Малые архитект. формы";
			chbSmallForms.UseVisualStyleBackColor = true;

			chbDigression.AutoSize = true;
			chbDigression.Location = new System.Drawing.Point(25, 198);
			chbDigression.Name = "chbDigression";
			chbDigression.Size = new System.Drawing.Size(112, 17);
			chbDigression.TabIndex = 123;
			chbDigression.Text = "Стадия дигресии";
			chbDigression.UseVisualStyleBackColor = true;

			chbViewable.AutoSize = true;
			chbViewable.Location = new System.Drawing.Point(25, 166);
			chbViewable.Name = "chbViewable";
			chbViewable.Size = new System.Drawing.Size(132, 17);
			chbViewable.TabIndex = 122;
			chbViewable.Text = "Просматриваемость";
			chbViewable.UseVisualStyleBackColor = true;

			chbPassability.AutoSize = true;
			chbPassability.Location = new System.Drawing.Point(25, 138);
			chbPassability.Name = "chbPassability";
			chbPassability.Size = new System.Drawing.Size(100, 17);
			chbPassability.TabIndex = 121;
			chbPassability.Text = "Проходимость";
			chbPassability.UseVisualStyleBackColor = true;
			
			cbStability.DropDownStyle = ComboBoxStyle.DropDownList;
			cbStability.FormattingEnabled = true;
			cbStability.Items.AddRange(new object[] { "Отсутсвует"});
			cbStability.Location = new System.Drawing.Point(198, 108);
			cbStability.Name = "cbStability";
			cbStability.Size = new System.Drawing.Size(153, 21);
			cbStability.TabIndex = 120;
			cbStability.Tag = "";
			cbStability.Visible = false;
			
			chbStability.AutoSize = true;
			chbStability.Location = new System.Drawing.Point(25, 107);
			chbStability.Name = "chbStability";
			chbStability.Size = new System.Drawing.Size(97, 17);
			chbStability.TabIndex = 119;
			chbStability.Text = "Устойчивость";
			chbStability.UseVisualStyleBackColor = true;

			chbSanitary.AutoSize = true;
			chbSanitary.Location = new System.Drawing.Point(25, 80);
			chbSanitary.Name = "chbSanitary";
			chbSanitary.Size = new System.Drawing.Size(162, 17);
			chbSanitary.TabIndex = 118;
			chbSanitary.Text = "Санитарно--гигиен. оценка";
			chbSanitary.UseVisualStyleBackColor = true;

			chbAesthetic.AutoSize = true;
			chbAesthetic.Location = new System.Drawing.Point(25, 51);
			chbAesthetic.Name = "chbAesthetic";
			chbAesthetic.Size = new System.Drawing.Size(135, 17);
			chbAesthetic.TabIndex = 117;
			chbAesthetic.Text = "Эстетическая оценка";
			chbAesthetic.UseVisualStyleBackColor = true;

			chbTypeLandscape.AutoSize = true;
			chbTypeLandscape.Location = new System.Drawing.Point(25, 22);
			chbTypeLandscape.Name = "chbTypeLandscape";
			chbTypeLandscape.Size = new System.Drawing.Size(105, 17);
			chbTypeLandscape.TabIndex = 116;
			chbTypeLandscape.Text = "Тип ландшафта";
			chbTypeLandscape.UseVisualStyleBackColor = true;

			pMaket8.Controls.Add(gbFeatures);
			pMaket8.Location = new System.Drawing.Point(0, 175);
			pMaket8.Margin = new Padding(0);
			pMaket8.Name = "pMaket8";
			pMaket8.Size = new System.Drawing.Size(395, 25);
			pMaket8.TabIndex = 22;
			pMaket8.Visible = false;

			gbFeatures.Controls.Add(cbFeatures);
			gbFeatures.Controls.Add(chbFeatures);
			gbFeatures.Location = new System.Drawing.Point(15, 28);
			gbFeatures.Name = "gbFeatures";
			gbFeatures.Size = new System.Drawing.Size(378, 56);
			gbFeatures.TabIndex = 0;
			gbFeatures.TabStop = false;
			gbFeatures.Visible = false;

			cbFeatures.DropDownStyle = ComboBoxStyle.DropDownList;
			cbFeatures.FormattingEnabled = true;
			cbFeatures.Items.AddRange(new object[] { "Отсутсвует"});
			cbFeatures.Location = new System.Drawing.Point(198, 21);
			cbFeatures.Name = "cbFeatures";
			cbFeatures.Size = new System.Drawing.Size(154, 21);
			cbFeatures.TabIndex = 140;
			cbFeatures.Tag = "";
			cbFeatures.Visible = false;

			chbFeatures.AutoSize = true;
			chbFeatures.Location = new System.Drawing.Point(25, 22);
			chbFeatures.Name = "chbFeatures";
			chbFeatures.Size = new System.Drawing.Size(93, 17);
			chbFeatures.TabIndex = 116;
			chbFeatures.Text = "Особенность";
			chbFeatures.UseVisualStyleBackColor = true;
			chbFeatures.CheckedChanged += new EventHandler(chbFeatures_CheckedChanged);

			chbInfo.AutoSize = true;
			chbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			chbInfo.ForeColor = System.Drawing.Color.ForestGreen;
			chbInfo.Location = new System.Drawing.Point(7, 3);
			chbInfo.Name = "chbInfo";
			chbInfo.Size = new System.Drawing.Size(231, 17);
			chbInfo.TabIndex = 1;
			chbInfo.Tag = "2";
			chbInfo.Text = "Выдел, дополнительные сведения";
			chbInfo.UseVisualStyleBackColor = true;
			chbInfo.CheckedChanged += new EventHandler(parent_CheckedChanged);
			
			panel6.Controls.Add(gbBussEvents);
			panel6.Controls.Add(chbBussEvents);
			panel6.Location = new System.Drawing.Point(0, 40);
			panel6.Margin = new System.Windows.Forms.Padding(0);
			panel6.Name = "panel6";
			panel6.Size = new System.Drawing.Size(402, 20);
			panel6.TabIndex = 2;

			gbBussEvents.Controls.Add(maskedTextBox123);
			gbBussEvents.Controls.Add(mtbPercent);
			gbBussEvents.Controls.Add(mtbNumberMeas);
			gbBussEvents.Controls.Add(mtbCountMeas);
			gbBussEvents.Controls.Add(checkBox127);
			gbBussEvents.Controls.Add(chbPercent);
			gbBussEvents.Controls.Add(chbNumberMeas);
			gbBussEvents.Controls.Add(chbCountMeas);
			gbBussEvents.Controls.Add(chbMeasure);
			gbBussEvents.Controls.Add(cbMeasure);

			gbBussEvents.ForeColor = System.Drawing.Color.ForestGreen;
			gbBussEvents.Location = new System.Drawing.Point(7, 28);
			gbBussEvents.Name = "gbBussEvents";
			gbBussEvents.Size = new System.Drawing.Size(388, 174);
			gbBussEvents.TabIndex = 2;
			gbBussEvents.TabStop = false;
			gbBussEvents.Visible = false;
			
			maskedTextBox123.Location = new System.Drawing.Point(188, 140);
			maskedTextBox123.Name = "maskedTextBox123";
			maskedTextBox123.Size = new System.Drawing.Size(77, 20);
			maskedTextBox123.TabIndex = 55;
			maskedTextBox123.TextAlign = HorizontalAlignment.Center;
			maskedTextBox123.Visible = false;
			maskedTextBox123.Enter += new EventHandler(mtb_Enter);
			
			mtbPercent.Location = new System.Drawing.Point(188, 110);
			mtbPercent.Name = "mtbPercent";
			mtbPercent.Size = new System.Drawing.Size(77, 20);
			mtbPercent.TabIndex = 54;
			mtbPercent.TextAlign = HorizontalAlignment.Center;
			mtbPercent.Visible = false;
			mtbPercent.Enter += new EventHandler(mtb_Enter);

			mtbNumberMeas.Location = new System.Drawing.Point(188, 47);
			mtbNumberMeas.Name = "mtbNumberMeas";
			mtbNumberMeas.Size = new System.Drawing.Size(77, 20);
			mtbNumberMeas.TabIndex = 53;
			mtbNumberMeas.TextAlign = HorizontalAlignment.Center;
			mtbNumberMeas.Visible = false;
			mtbNumberMeas.Enter += new EventHandler(mtb_Enter);

			mtbCountMeas.Location = new System.Drawing.Point(188, 18);
			mtbCountMeas.Name = "mtbCountMeas";
			mtbCountMeas.Size = new System.Drawing.Size(77, 20);
			mtbCountMeas.TabIndex = 52;
			mtbCountMeas.TextAlign = HorizontalAlignment.Center;
			mtbCountMeas.Visible = false;
			mtbCountMeas.Enter += new EventHandler(mtb_Enter);
			
			checkBox127.AutoSize = true;
			checkBox127.Location = new System.Drawing.Point(8, 140);
			checkBox127.Name = "checkBox127";
			checkBox127.Size = new System.Drawing.Size(64, 17);
			checkBox127.TabIndex = 43;
			checkBox127.Text = "№ РТК:";
			checkBox127.UseVisualStyleBackColor = true;

			chbPercent.AutoSize = true;
			chbPercent.Location = new System.Drawing.Point(8, 110);
			chbPercent.Name = "chbPercent";
			chbPercent.Size = new System.Drawing.Size(107, 17);
			chbPercent.TabIndex = 42;
			chbPercent.Text = "% мероприятия:";
			chbPercent.UseVisualStyleBackColor = true;
			chbPercent.CheckedChanged += new EventHandler(chbPercent_CheckedChanged);

			chbNumberMeas.AutoSize = true;
			chbNumberMeas.Location = new System.Drawing.Point(8, 50);
			chbNumberMeas.Name = "chbNumberMeas";
			chbNumberMeas.Size = new System.Drawing.Size(110, 17);
			chbNumberMeas.TabIndex = 41;
			chbNumberMeas.Text = "№ мероприятия:";
			chbNumberMeas.UseVisualStyleBackColor = true;
			chbNumberMeas.CheckedChanged += new EventHandler(chbNumberMeas_CheckedChanged);

			chbCountMeas.AutoSize = true;
			chbCountMeas.Location = new System.Drawing.Point(8, 20);
			chbCountMeas.Name = "chbCountMeas";
			chbCountMeas.Size = new System.Drawing.Size(158, 17);
			chbCountMeas.TabIndex = 40;
			chbCountMeas.Text = "Количество мероприятий:";
			chbCountMeas.UseVisualStyleBackColor = true;
			chbCountMeas.CheckedChanged += new EventHandler(chbCountMeas_CheckedChanged);

			chbMeasure.AutoSize = true;
			chbMeasure.Location = new System.Drawing.Point(8, 80);
			chbMeasure.Name = "chbMeasure";
			chbMeasure.Size = new System.Drawing.Size(118, 17);
			chbMeasure.TabIndex = 38;
			chbMeasure.Tag = "measure";
			chbMeasure.Text = "Вид мероприятия:";
			chbMeasure.UseVisualStyleBackColor = true;
			chbMeasure.CheckedChanged += new EventHandler(checkBox10_CheckedChanged);
			
			cbMeasure.DropDownStyle = ComboBoxStyle.DropDownList;
			cbMeasure.FormattingEnabled = true;
			cbMeasure.Location = new System.Drawing.Point(188, 80);
			cbMeasure.Name = "cbMeasure";
			cbMeasure.Size = new System.Drawing.Size(167, 21);
			cbMeasure.TabIndex = 39;
			cbMeasure.Tag = "measure";
			cbMeasure.Visible = false;

			chbBussEvents.AutoSize = true;
			chbBussEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			chbBussEvents.ForeColor = System.Drawing.Color.ForestGreen;
			chbBussEvents.Location = new System.Drawing.Point(7, 3);
			chbBussEvents.Name = "chbBussEvents";
			chbBussEvents.Size = new System.Drawing.Size(201, 17);
			chbBussEvents.TabIndex = 0;
			chbBussEvents.Tag = "3";
			chbBussEvents.Text = "Хозяйственные мероприятия";
			chbBussEvents.UseVisualStyleBackColor = true;
			chbBussEvents.CheckedChanged += new EventHandler(parent_CheckedChanged);

			panel7.Controls.Add(chbFlow);
			panel7.Location = new System.Drawing.Point(0, 60);
			panel7.Margin = new System.Windows.Forms.Padding(0);
			panel7.Name = "panel7";
			panel7.Size = new System.Drawing.Size(402, 20);
			panel7.TabIndex = 3;

			chbFlow.AutoSize = true;
			chbFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			chbFlow.ForeColor = System.Drawing.Color.ForestGreen;
			chbFlow.Location = new System.Drawing.Point(7, 3);
			chbFlow.Name = "chbFlow";
			chbFlow.Size = new System.Drawing.Size(140, 17);
			chbFlow.TabIndex = 0;
			chbFlow.Tag = "4";
			chbFlow.Text = "Ярусы насаждений";
			chbFlow.UseVisualStyleBackColor = true;
			chbFlow.CheckedChanged += new EventHandler(parent_CheckedChanged);

			panel8.Controls.Add(gbFirstFlow);
			panel8.Controls.Add(chbFirstFlow);
			panel8.Location = new System.Drawing.Point(0, 80);
			panel8.Margin = new System.Windows.Forms.Padding(0);
			panel8.Name = "panel8";
			panel8.Size = new System.Drawing.Size(402, 22);
			panel8.TabIndex = 4;

			gbFirstFlow.Controls.Add(cbIF);
			gbFirstFlow.Controls.Add(mtbDiametrFlow2);
			gbFirstFlow.Controls.Add(mtbDiametrFlow1);
			gbFirstFlow.Controls.Add(label21);
			gbFirstFlow.Controls.Add(gbBreed);
			gbFirstFlow.Controls.Add(chbBreed1);
			gbFirstFlow.Controls.Add(chbIGP);
			gbFirstFlow.Controls.Add(mtbFormula);
			gbFirstFlow.Controls.Add(chbDiametrFlow);
			gbFirstFlow.Controls.Add(chbStock1H);
			gbFirstFlow.Controls.Add(mtbStock1H2);
			gbFirstFlow.Controls.Add(chbConsistFlow);
			gbFirstFlow.Controls.Add(mtbStock1H1);
			gbFirstFlow.Controls.Add(label5);
			gbFirstFlow.Controls.Add(chbFlowYes);
			gbFirstFlow.Controls.Add(chbCompletness);
			gbFirstFlow.Controls.Add(cbCompletness);
			gbFirstFlow.Controls.Add(mtbAge2);
			gbFirstFlow.Controls.Add(chbAge);
			gbFirstFlow.Controls.Add(mtbAge1);
			gbFirstFlow.Controls.Add(label10);
			gbFirstFlow.Controls.Add(chbHeight);
			gbFirstFlow.Controls.Add(label9);
			gbFirstFlow.Controls.Add(mtbHeight2);
			gbFirstFlow.Controls.Add(mtbHeight1);

			gbFirstFlow.ForeColor = System.Drawing.Color.ForestGreen;
			gbFirstFlow.Location = new System.Drawing.Point(25, 24);
			gbFirstFlow.Name = "gbFirstFlow";
			gbFirstFlow.Size = new System.Drawing.Size(357, 280);
			gbFirstFlow.TabIndex = 1;
			gbFirstFlow.TabStop = false;
			gbFirstFlow.Visible = false;
			
			cbIF.DropDownStyle = ComboBoxStyle.DropDownList;
			cbIF.FormattingEnabled = true;
			cbIF.Items.AddRange(new object[] { "-", "Начинатся с", "Заканчивается на", "Содержит" });
			cbIF.Location = new System.Drawing.Point(263, 55);
			cbIF.Name = "cbIF";
			cbIF.Size = new System.Drawing.Size(75, 21);
			cbIF.TabIndex = 113;
			cbIF.Visible = false;

			mtbDiametrFlow2.Location = new System.Drawing.Point(262, 147);
			mtbDiametrFlow2.Name = "mtbDiametrFlow2";
			mtbDiametrFlow2.Size = new System.Drawing.Size(75, 20);
			mtbDiametrFlow2.TabIndex = 112;
			mtbDiametrFlow2.Visible = false;
			mtbDiametrFlow2.Enter += new EventHandler(mtb_Enter);
			mtbDiametrFlow2.Leave += new EventHandler(mtb2_Leave);

			mtbDiametrFlow1.Location = new System.Drawing.Point(145, 147);
			mtbDiametrFlow1.Name = "mtbDiametrFlow1";
			mtbDiametrFlow1.Size = new System.Drawing.Size(75, 20);
			mtbDiametrFlow1.TabIndex = 111;
			mtbDiametrFlow1.Visible = false;
			mtbDiametrFlow1.Enter += new EventHandler(mtb_Enter);
			mtbDiametrFlow1.Leave += new EventHandler(mtb1_Leave);
			
			label21.AutoSize = true;
			label21.Location = new System.Drawing.Point(222, 145); 
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(37, 13);
			label21.TabIndex = 110;
			label21.Text = "_____";
			label21.Visible = false;

			gbBreed.Controls.Add(cbOrigin);
			gbBreed.Controls.Add(mtbClassMarket);
			gbBreed.Controls.Add(mtbDiametrBreed2);
			gbBreed.Controls.Add(mtbHeightBree2);
			gbBreed.Controls.Add(mtbDiametrBreed1);
			gbBreed.Controls.Add(label20);
			gbBreed.Controls.Add(mtbHeightBreed1);
			gbBreed.Controls.Add(label19);
			gbBreed.Controls.Add(mtbAgeBreed2);
			gbBreed.Controls.Add(mtbAgeBreed1);
			gbBreed.Controls.Add(label18);
			gbBreed.Controls.Add(cbBreed);
			gbBreed.Controls.Add(mtbRateFormula);
			gbBreed.Controls.Add(mtbNumberBreed);
			gbBreed.Controls.Add(chbOrigin);
			gbBreed.Controls.Add(chbClassMarket);
			gbBreed.Controls.Add(chbDiametrBreed);
			gbBreed.Controls.Add(chbHeightBreed);
			gbBreed.Controls.Add(chbAgeBreed);
			gbBreed.Controls.Add(chbBreed);
			gbBreed.Controls.Add(chbRateFormula);
			gbBreed.Controls.Add(chbNumberBreed);
			gbBreed.Location = new System.Drawing.Point(46, 272);
			gbBreed.Name = "gbBreed";
			gbBreed.Size = new System.Drawing.Size(279, 301);
			gbBreed.TabIndex = 97;
			gbBreed.TabStop = false;
			gbBreed.Visible = false;

			cbOrigin.DropDownStyle = ComboBoxStyle.DropDownList;
			cbOrigin.FormattingEnabled = true;
			cbOrigin.Items.AddRange(new object[] { "0", "0.1", "0.2", "0.3", "0.4", "0.5", "0.6", "0.7", "0.8", "0.9", "1.0" });
			cbOrigin.Location = new System.Drawing.Point(176, 259);
			cbOrigin.Name = "cbOrigin";
			cbOrigin.Size = new System.Drawing.Size(75, 21);
			cbOrigin.TabIndex = 114;
			cbOrigin.Visible = false;
			
			mtbClassMarket.Location = new System.Drawing.Point(176, 220);
			mtbClassMarket.Name = "mtbClassMarket";
			mtbClassMarket.Size = new System.Drawing.Size(68, 20);
			mtbClassMarket.TabIndex = 113;
			mtbClassMarket.TextAlign = HorizontalAlignment.Center;
			mtbClassMarket.Visible = false;
			
			mtbDiametrBreed2.Location = new System.Drawing.Point(207, 184);
			mtbDiametrBreed2.Name = "mtbDiametrBreed2";
			mtbDiametrBreed2.Size = new System.Drawing.Size(66, 20);
			mtbDiametrBreed2.TabIndex = 112;
			mtbDiametrBreed2.Visible = false;
			mtbDiametrBreed2.Enter += new EventHandler(mtb_Enter);
			mtbDiametrBreed2.Leave += new EventHandler(mtb2_Leave);

			mtbHeightBree2.Location = new System.Drawing.Point(207, 151);
			mtbHeightBree2.Name = "mtbHeightBree2";
			mtbHeightBree2.Size = new System.Drawing.Size(66, 20);
			mtbHeightBree2.TabIndex = 112;
			mtbHeightBree2.Visible = false;
			mtbHeightBree2.Enter += new EventHandler(mtb_Enter);
			mtbHeightBree2.Leave += new EventHandler(mtb2_Leave);

			mtbDiametrBreed1.Location = new System.Drawing.Point(90, 184);
			mtbDiametrBreed1.Name = "mtbDiametrBreed1";
			mtbDiametrBreed1.Size = new System.Drawing.Size(67, 20);
			mtbDiametrBreed1.TabIndex = 111;
			mtbDiametrBreed1.Visible = false;
			mtbDiametrBreed1.Enter += new EventHandler(mtb_Enter);
			mtbDiametrBreed1.Leave += new EventHandler(mtb1_Leave);
			
			label20.AutoSize = true;
			label20.Location = new System.Drawing.Point(167, 182);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(37, 13);
			label20.TabIndex = 110;
			label20.Text = "_____";
			label20.Visible = false;
			
			mtbHeightBreed1.Location = new System.Drawing.Point(90, 151);
			mtbHeightBreed1.Name = "mtbHeightBreed1";
			mtbHeightBreed1.Size = new System.Drawing.Size(67, 20);
			mtbHeightBreed1.TabIndex = 111;
			mtbHeightBreed1.Visible = false;
			mtbHeightBreed1.Enter += new EventHandler(mtb_Enter);
			mtbHeightBreed1.Leave += new EventHandler(mtb1_Leave);
			
			label19.AutoSize = true;
			label19.Location = new System.Drawing.Point(167, 149);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(37, 13);
			label19.TabIndex = 110;
			label19.Text = "_____";
			label19.Visible = false;
			
			mtbAgeBreed2.Location = new System.Drawing.Point(207, 122);
			mtbAgeBreed2.Name = "mtbAgeBreed2";
			mtbAgeBreed2.Size = new System.Drawing.Size(66, 20);
			mtbAgeBreed2.TabIndex = 109;
			mtbAgeBreed2.Visible = false;
			mtbAgeBreed2.Enter += new EventHandler(mtb_Enter);
			mtbAgeBreed2.Leave += new EventHandler(mtb2_Leave);

			mtbAgeBreed1.Location = new System.Drawing.Point(90, 122);
			mtbAgeBreed1.Name = "mtbAgeBreed1";
			mtbAgeBreed1.Size = new System.Drawing.Size(67, 20);
			mtbAgeBreed1.TabIndex = 108;
			mtbAgeBreed1.Visible = false;
			mtbAgeBreed1.Enter += new EventHandler(mtb_Enter);
			mtbAgeBreed1.Leave += new EventHandler(mtb1_Leave);
			
			label18.AutoSize = true;
			label18.Location = new System.Drawing.Point(167, 120);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(37, 13);
			label18.TabIndex = 107;
			label18.Text = "_____";
			label18.Visible = false;
			
			cbBreed.DropDownStyle = ComboBoxStyle.DropDownList;
			cbBreed.FormattingEnabled = true;
			cbBreed.Location = new System.Drawing.Point(176, 86);
			cbBreed.Name = "cbBreed";
			cbBreed.Size = new System.Drawing.Size(75, 21);
			cbBreed.TabIndex = 98;
			cbBreed.Visible = false;
			
			mtbRateFormula.Location = new System.Drawing.Point(176, 55);
			mtbRateFormula.Name = "mtbRateFormula";
			mtbRateFormula.Size = new System.Drawing.Size(68, 20);
			mtbRateFormula.TabIndex = 106;
			mtbRateFormula.TextAlign = HorizontalAlignment.Center;
			mtbRateFormula.Visible = false;
			
			mtbNumberBreed.Location = new System.Drawing.Point(177, 16);
			mtbNumberBreed.Name = "mtbNumberBreed";
			mtbNumberBreed.Size = new System.Drawing.Size(68, 20);
			mtbNumberBreed.TabIndex = 98;
			mtbNumberBreed.TextAlign = HorizontalAlignment.Center;
			mtbNumberBreed.Visible = false;
			
			chbOrigin.AutoSize = true;
			chbOrigin.Location = new System.Drawing.Point(15, 261);
			chbOrigin.Name = "chbOrigin";
			chbOrigin.Size = new System.Drawing.Size(107, 17);
			chbOrigin.TabIndex = 105;
			chbOrigin.Tag = "1";
			chbOrigin.Text = "Происхождение";
			chbOrigin.UseVisualStyleBackColor = true;
			chbOrigin.CheckedChanged += new EventHandler(chbOrigin_CheckedChanged);

			chbClassMarket.AutoSize = true;
			chbClassMarket.Location = new System.Drawing.Point(15, 223);
			chbClassMarket.Name = "chbClassMarket";
			chbClassMarket.Size = new System.Drawing.Size(118, 17);
			chbClassMarket.TabIndex = 104;
			chbClassMarket.Tag = "6";
			chbClassMarket.Text = "Класс товарности";
			chbClassMarket.UseVisualStyleBackColor = true;
			chbClassMarket.CheckedChanged += new EventHandler(chb_CheckedChanged);
			
			chbDiametrBreed.AutoSize = true;
			chbDiametrBreed.Location = new System.Drawing.Point(15, 187);
			chbDiametrBreed.Name = "chbDiametrBreed";
			chbDiametrBreed.Size = new System.Drawing.Size(72, 17);
			chbDiametrBreed.TabIndex = 103;
			chbDiametrBreed.Tag = "5";
			chbDiametrBreed.Text = "Диаметр";
			chbDiametrBreed.UseVisualStyleBackColor = true;
			chbDiametrBreed.CheckedChanged += new EventHandler(chb_CheckedChanged);

			chbHeightBreed.AutoSize = true;
			chbHeightBreed.Location = new System.Drawing.Point(15, 154);
			chbHeightBreed.Name = "chbHeightBreed";
			chbHeightBreed.Size = new System.Drawing.Size(64, 17);
			chbHeightBreed.TabIndex = 102;
			chbHeightBreed.Tag = "4";
			chbHeightBreed.Text = "Высота";
			chbHeightBreed.UseVisualStyleBackColor = true;
			chbHeightBreed.CheckedChanged += new EventHandler(chb_CheckedChanged);

			chbAgeBreed.AutoSize = true;
			chbAgeBreed.Location = new System.Drawing.Point(15, 122);
			chbAgeBreed.Name = "chbAgeBreed";
			chbAgeBreed.Size = new System.Drawing.Size(68, 17);
			chbAgeBreed.TabIndex = 101;
			chbAgeBreed.Tag = "3";
			chbAgeBreed.Text = "Возраст";
			chbAgeBreed.UseVisualStyleBackColor = true;
			chbAgeBreed.CheckedChanged += new EventHandler(chb_CheckedChanged);

			chbBreed.AutoSize = true;
			chbBreed.Location = new System.Drawing.Point(15, 90);
			chbBreed.Name = "chbBreed";
			chbBreed.Size = new System.Drawing.Size(64, 17);
			chbBreed.TabIndex = 100;
			chbBreed.Tag = "1";
			chbBreed.Text = "Порода";
			chbBreed.UseVisualStyleBackColor = true;
			chbBreed.CheckedChanged += new EventHandler(chbBreed_CheckedChanged);

			chbRateFormula.AutoSize = true;
			chbRateFormula.Location = new System.Drawing.Point(15, 55);
			chbRateFormula.Name = "chbRateFormula";
			chbRateFormula.Size = new System.Drawing.Size(140, 17);
			chbRateFormula.TabIndex = 99;
			chbRateFormula.Tag = "2";
			chbRateFormula.Text = "Коэффициент состава";
			chbRateFormula.UseVisualStyleBackColor = true;
			chbRateFormula.CheckedChanged += new EventHandler(chb_CheckedChanged);

			chbNumberBreed.AutoSize = true;
			chbNumberBreed.Location = new System.Drawing.Point(15, 19);
			chbNumberBreed.Name = "chbNumberBreed";
			chbNumberBreed.Size = new System.Drawing.Size(78, 17);
			chbNumberBreed.TabIndex = 98;
			chbNumberBreed.Tag = "1";
			chbNumberBreed.Text = "№ породы";
			chbNumberBreed.UseVisualStyleBackColor = true;
			chbNumberBreed.CheckedChanged += new EventHandler(chb_CheckedChanged);
			
			chbBreed1.AutoSize = true;
			chbBreed1.Enabled = false;
			chbBreed1.Location = new System.Drawing.Point(30, 253);
			chbBreed1.Name = "chbBreed1";
			chbBreed1.Size = new System.Drawing.Size(109, 17);
			chbBreed1.TabIndex = 96;
			chbBreed1.Tag = "12";
			chbBreed1.Text = "Описание пород";
			chbBreed1.UseVisualStyleBackColor = true;
			chbBreed1.CheckedChanged += new EventHandler(parent_CheckedChanged);

			chbIGP.AutoSize = true;
			chbIGP.Enabled = false;
			chbIGP.Location = new System.Drawing.Point(30, 230);
			chbIGP.Name = "chbIGP";
			chbIGP.Size = new System.Drawing.Size(51, 17);
			chbIGP.TabIndex = 95;
			chbIGP.Text = "ИГП:";
			chbIGP.UseVisualStyleBackColor = true;
			
			mtbFormula.Location = new System.Drawing.Point(145, 56);
			mtbFormula.Name = "mtbFormula";
			mtbFormula.Size = new System.Drawing.Size(107, 20);
			mtbFormula.TabIndex = 94;
			mtbFormula.Visible = false;
			mtbFormula.Enter += new EventHandler(mtb_Enter);

			chbDiametrFlow.AutoSize = true;
			chbDiametrFlow.Enabled = false;
			chbDiametrFlow.Location = new System.Drawing.Point(30, 149);
			chbDiametrFlow.Name = "chbDiametrFlow";
			chbDiametrFlow.Size = new System.Drawing.Size(107, 17);
			chbDiametrFlow.TabIndex = 92;
			chbDiametrFlow.Text = "Диаметр яруса:";
			chbDiametrFlow.UseVisualStyleBackColor = true;
			chbDiametrFlow.CheckedChanged += new EventHandler(chbDiametrFlow_CheckedChanged);

			chbStock1H.AutoSize = true;
			chbStock1H.Enabled = false;
			chbStock1H.Location = new System.Drawing.Point(30, 203);
			chbStock1H.Name = "chbStock1H";
			chbStock1H.Size = new System.Drawing.Size(98, 17);
			chbStock1H.TabIndex = 77;
			chbStock1H.Text = "Запас на 1 га:";
			chbStock1H.UseVisualStyleBackColor = true;
			chbStock1H.CheckedChanged += new EventHandler(checkBox4_CheckedChanged);

			mtbStock1H2.Location = new System.Drawing.Point(264, 202);
			mtbStock1H2.Name = "mtbStock1H2";
			mtbStock1H2.Size = new System.Drawing.Size(77, 20);
			mtbStock1H2.TabIndex = 80;
			mtbStock1H2.TextAlign = HorizontalAlignment.Center;
			mtbStock1H2.Visible = false;
			mtbStock1H2.Enter += new EventHandler(mtb_Enter);
			mtbStock1H2.Leave += new EventHandler(mtb2_Leave);
			
			chbConsistFlow.AutoSize = true;
			chbConsistFlow.Enabled = false;
			chbConsistFlow.Location = new System.Drawing.Point(30, 56);
			chbConsistFlow.Name = "chbConsistFlow";
			chbConsistFlow.Size = new System.Drawing.Size(97, 17);
			chbConsistFlow.TabIndex = 91;
			chbConsistFlow.Text = "Состав яруса:";
			chbConsistFlow.UseVisualStyleBackColor = true;
			chbConsistFlow.CheckedChanged += new EventHandler(chbConsistFlow_CheckedChanged);

			mtbStock1H1.Location = new System.Drawing.Point(146, 202);
			mtbStock1H1.Name = "mtbStock1H1";
			mtbStock1H1.Size = new System.Drawing.Size(77, 20);
			mtbStock1H1.TabIndex = 79;
			mtbStock1H1.TextAlign = HorizontalAlignment.Center;
			mtbStock1H1.Visible = false;
			mtbStock1H1.Enter += new EventHandler(mtb_Enter);
			mtbStock1H1.Leave += new EventHandler(mtb1_Leave);
			
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(225, 202); 
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(37, 13);
			label5.TabIndex = 78;
			label5.Text = "_____";
			label5.Visible = false;

			chbFlowYes.AutoSize = true;
			chbFlowYes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			chbFlowYes.Location = new System.Drawing.Point(30, 28);
			chbFlowYes.Name = "chbFlowYes";
			chbFlowYes.Size = new System.Drawing.Size(94, 17);
			chbFlowYes.TabIndex = 89;
			chbFlowYes.Text = "Есть 1-й ярус";
			chbFlowYes.UseVisualStyleBackColor = true;
			chbFlowYes.CheckedChanged += new EventHandler(chbFlowYes_CheckedChanged);

			chbCompletness.AutoSize = true;
			chbCompletness.Enabled = false;
			chbCompletness.Location = new System.Drawing.Point(30, 174);
			chbCompletness.Name = "chbCompletness";
			chbCompletness.Size = new System.Drawing.Size(72, 17);
			chbCompletness.TabIndex = 87;
			chbCompletness.Text = "Полнота:";
			chbCompletness.UseVisualStyleBackColor = true;
			chbCompletness.CheckedChanged += new EventHandler(checkBox3_CheckedChanged);
			
			cbCompletness.DropDownStyle = ComboBoxStyle.DropDownList;
			cbCompletness.FormattingEnabled = true;
			cbCompletness.Items.AddRange(new object[] { "0", "0.1", "0.2", "0.3", "0.4", "0.5", "0.6", "0.7", "0.8", "0.9", "1.0" });
			cbCompletness.Location = new System.Drawing.Point(146, 172);
			cbCompletness.Name = "cbCompletness";
			cbCompletness.Size = new System.Drawing.Size(87, 21);
			cbCompletness.TabIndex = 88;
			cbCompletness.Visible = false;

			mtbAge2.Location = new System.Drawing.Point(262, 89);
			mtbAge2.Name = "mtbAge2";
			mtbAge2.Size = new System.Drawing.Size(75, 20);
			mtbAge2.TabIndex = 86;
			mtbAge2.Visible = false;
			mtbAge2.Enter += new EventHandler(mtb_Enter);
			mtbAge2.Leave += new EventHandler(mtb2_Leave);
			
			chbAge.AutoSize = true;
			chbAge.Enabled = false;
			chbAge.Location = new System.Drawing.Point(30, 90);
			chbAge.Name = "chbAge";
			chbAge.Size = new System.Drawing.Size(71, 17);
			chbAge.TabIndex = 83;
			chbAge.Text = "Возраст:";
			chbAge.UseVisualStyleBackColor = true;
			chbAge.CheckedChanged += new EventHandler(checkBox14_CheckedChanged);

			mtbAge1.Location = new System.Drawing.Point(145, 89);
			mtbAge1.Name = "mtbAge1";
			mtbAge1.Size = new System.Drawing.Size(75, 20);
			mtbAge1.TabIndex = 85;
			mtbAge1.Visible = false;
			mtbAge1.Enter += new EventHandler(mtb_Enter);
			mtbAge1.Leave += new EventHandler(mtb1_Leave);
			
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(222, 87); 
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(37, 13);
			label10.TabIndex = 84;
			label10.Text = "_____";
			label10.Visible = false;

			chbHeight.AutoSize = true;
			chbHeight.Enabled = false;
			chbHeight.Location = new System.Drawing.Point(30, 119);
			chbHeight.Name = "chbHeight";
			chbHeight.Size = new System.Drawing.Size(67, 17);
			chbHeight.TabIndex = 78;
			chbHeight.Text = "Высота:";
			chbHeight.UseVisualStyleBackColor = true;
			chbHeight.CheckedChanged += new EventHandler(checkBox13_CheckedChanged);
			
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(221, 114); 
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(37, 13);
			label9.TabIndex = 80;
			label9.Text = "_____";
			label9.Visible = false;

			mtbHeight2.Location = new System.Drawing.Point(261, 118);
			mtbHeight2.Name = "mtbHeight2";
			mtbHeight2.Size = new System.Drawing.Size(75, 20);
			mtbHeight2.TabIndex = 82;
			mtbHeight2.Visible = false;
			mtbHeight2.Enter += new EventHandler(mtb_Enter);
			mtbHeight2.Leave += new EventHandler(mtb2_Leave);
			
			mtbHeight1.Location = new System.Drawing.Point(144, 118);
			mtbHeight1.Name = "mtbHeight1";
			mtbHeight1.Size = new System.Drawing.Size(75, 20);
			mtbHeight1.TabIndex = 81;
			mtbHeight1.Visible = false;
			mtbHeight1.Enter += new EventHandler(mtb_Enter);
			mtbHeight1.Leave += new EventHandler(mtb1_Leave);

			chbFirstFlow.AutoSize = true;
			chbFirstFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			chbFirstFlow.ForeColor = System.Drawing.Color.ForestGreen;
			chbFirstFlow.Location = new System.Drawing.Point(25, 3);
			chbFirstFlow.Name = "chbFirstFlow";
			chbFirstFlow.Size = new System.Drawing.Size(141, 17);
			chbFirstFlow.TabIndex = 0;
			chbFirstFlow.Tag = "5";
			chbFirstFlow.Text = "1-й ярус древостоя";
			chbFirstFlow.UseVisualStyleBackColor = true;
			chbFirstFlow.Visible = false;
			chbFirstFlow.CheckedChanged += new EventHandler(parent_CheckedChanged);

			panel9.Controls.Add(gbSecondFlow);
			panel9.Controls.Add(chbSecondFlow);
			panel9.Location = new System.Drawing.Point(0, 102);
			panel9.Margin = new System.Windows.Forms.Padding(0);
			panel9.Name = "panel9";
			panel9.Size = new System.Drawing.Size(402, 20);
			panel9.TabIndex = 5;
			
			gbSecondFlow.Controls.Add(cbConsist2);

		}
	}
}
