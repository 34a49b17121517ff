namespace ZaldeTro {
    public partial class fSearchTaxIsol : System.Windows.Forms.Form {
        private void InitializeComponentPart2() {
            this.checkBox11.UseVisualStyleBackColor = true;
            this.chbDateActual.AutoSize = true;
            this.chbDateActual.Location = new System.Drawing.Point(8, 588);
            this.chbDateActual.Name = "chbDateActual";
            this.chbDateActual.Size = new System.Drawing.Size(128, 17);
            this.chbDateActual.TabIndex = 108;
            this.chbDateActual.Text = "Дата актуализации:";
            this.chbDateActual.UseVisualStyleBackColor = true;
            this.chbDateActual.CheckedChanged += new System.EventHandler(this.chbDateActual_CheckedChanged);
            // 
            // chbFireclass
            // 
            this.chbFireclass.AutoSize = true;
            this.chbFireclass.Location = new System.Drawing.Point(9, 560);
            this.chbFireclass.Name = "chbFireclass";
            this.chbFireclass.Size = new System.Drawing.Size(173, 17);
            this.chbFireclass.TabIndex = 106;
            this.chbFireclass.Text = "Пожарная опасность, класс:";
            this.chbFireclass.UseVisualStyleBackColor = true;
            this.chbFireclass.CheckedChanged += new System.EventHandler(this.chbFireclass_CheckedChanged);
            // 
            // cbFireclass
            // 
            this.cbFireclass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFireclass.FormattingEnabled = true;
            this.cbFireclass.Location = new System.Drawing.Point(202, 558);
            this.cbFireclass.Name = "cbFireclass";
            this.cbFireclass.Size = new System.Drawing.Size(194, 21);
            this.cbFireclass.TabIndex = 107;
            this.cbFireclass.Visible = false;
            // 
            // chbAgeOfCut
            // 
            this.chbAgeOfCut.AutoSize = true;
            this.chbAgeOfCut.Location = new System.Drawing.Point(8, 535);
            this.chbAgeOfCut.Name = "chbAgeOfCut";
            this.chbAgeOfCut.Size = new System.Drawing.Size(103, 17);
            this.chbAgeOfCut.TabIndex = 102;
            this.chbAgeOfCut.Text = "Возраст рубки:";
            this.chbAgeOfCut.UseVisualStyleBackColor = true;
            this.chbAgeOfCut.CheckedChanged += new System.EventHandler(this.chbAgeOfCut_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(243, 532);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 13);
            this.label17.TabIndex = 103;
            this.label17.Text = "_____";
            this.label17.Visible = false;
            // 
            // mtbAgeOfCut1
            // 
            this.mtbAgeOfCut1.Location = new System.Drawing.Point(202, 532);
            this.mtbAgeOfCut1.Name = "mtbAgeOfCut1";
            this.mtbAgeOfCut1.Size = new System.Drawing.Size(40, 20);
            this.mtbAgeOfCut1.TabIndex = 104;
            this.mtbAgeOfCut1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbAgeOfCut1.Visible = false;
            this.mtbAgeOfCut1.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbAgeOfCut1.Leave += new System.EventHandler(this.mtb1_Leave);
            // 
            // mtbAgeOfCut2
            // 
            this.mtbAgeOfCut2.Location = new System.Drawing.Point(282, 532);
            this.mtbAgeOfCut2.Name = "mtbAgeOfCut2";
            this.mtbAgeOfCut2.Size = new System.Drawing.Size(40, 20);
            this.mtbAgeOfCut2.TabIndex = 105;
            this.mtbAgeOfCut2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbAgeOfCut2.Visible = false;
            this.mtbAgeOfCut2.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbAgeOfCut2.Leave += new System.EventHandler(this.mtb2_Leave);
            // 
            // chbStockofDeadTree
            // 
            this.chbStockofDeadTree.AutoSize = true;
            this.chbStockofDeadTree.Location = new System.Drawing.Point(8, 452);
            this.chbStockofDeadTree.Name = "chbStockofDeadTree";
            this.chbStockofDeadTree.Size = new System.Drawing.Size(108, 17);
            this.chbStockofDeadTree.TabIndex = 98;
            this.chbStockofDeadTree.Text = "Запас сухостоя:";
            this.chbStockofDeadTree.UseVisualStyleBackColor = true;
            this.chbStockofDeadTree.CheckedChanged += new System.EventHandler(this.chbStockofDeadTree_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(283, 453);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 13);
            this.label15.TabIndex = 99;
            this.label15.Text = "_____";
            this.label15.Visible = false;
            // 
            // mtbDeadtree1
            // 
            this.mtbDeadtree1.Location = new System.Drawing.Point(204, 452);
            this.mtbDeadtree1.Name = "mtbDeadtree1";
            this.mtbDeadtree1.Size = new System.Drawing.Size(77, 20);
            this.mtbDeadtree1.TabIndex = 100;
            this.mtbDeadtree1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDeadtree1.Visible = false;
            this.mtbDeadtree1.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbDeadtree1.Leave += new System.EventHandler(this.mtb1_Leave);
            // 
            // mtbDeadTree2
            // 
            this.mtbDeadTree2.Location = new System.Drawing.Point(322, 452);
            this.mtbDeadTree2.Name = "mtbDeadTree2";
            this.mtbDeadTree2.Size = new System.Drawing.Size(77, 20);
            this.mtbDeadTree2.TabIndex = 101;
            this.mtbDeadTree2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDeadTree2.Visible = false;
            this.mtbDeadTree2.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbDeadTree2.Leave += new System.EventHandler(this.mtb2_Leave);
            // 
            // chbStockLic
            // 
            this.chbStockLic.AutoSize = true;
            this.chbStockLic.Location = new System.Drawing.Point(8, 427);
            this.chbStockLic.Name = "chbStockLic";
            this.chbStockLic.Size = new System.Drawing.Size(162, 17);
            this.chbStockLic.TabIndex = 94;
            this.chbStockLic.Text = "Запас захлам. ликвидный:";
            this.chbStockLic.UseVisualStyleBackColor = true;
            this.chbStockLic.CheckedChanged += new System.EventHandler(this.chbStockLic_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(282, 427);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 95;
            this.label14.Text = "_____";
            this.label14.Visible = false;
            // 
            // mtbStockLic1
            // 
            this.mtbStockLic1.Location = new System.Drawing.Point(203, 427);
            this.mtbStockLic1.Name = "mtbStockLic1";
            this.mtbStockLic1.Size = new System.Drawing.Size(77, 20);
            this.mtbStockLic1.TabIndex = 96;
            this.mtbStockLic1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbStockLic1.Visible = false;
            this.mtbStockLic1.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbStockLic1.Leave += new System.EventHandler(this.mtb1_Leave);
            // 
            // mtbStockLic2
            // 
            this.mtbStockLic2.Location = new System.Drawing.Point(321, 427);
            this.mtbStockLic2.Name = "mtbStockLic2";
            this.mtbStockLic2.Size = new System.Drawing.Size(77, 20);
            this.mtbStockLic2.TabIndex = 97;
            this.mtbStockLic2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbStockLic2.Visible = false;
            this.mtbStockLic2.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbStockLic2.Leave += new System.EventHandler(this.mtb2_Leave);
            // 
            // chbStockofCultter
            // 
            this.chbStockofCultter.AutoSize = true;
            this.chbStockofCultter.Location = new System.Drawing.Point(8, 400);
            this.chbStockofCultter.Name = "chbStockofCultter";
            this.chbStockofCultter.Size = new System.Drawing.Size(147, 17);
            this.chbStockofCultter.TabIndex = 90;
            this.chbStockofCultter.Text = "Запас захламленности:";
            this.chbStockofCultter.UseVisualStyleBackColor = true;
            this.chbStockofCultter.CheckedChanged += new System.EventHandler(this.chbStockofCultter_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(281, 400);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 91;
            this.label3.Text = "_____";
            this.label3.Visible = false;
            // 
            // mtbStockofCutter1
            // 
            this.mtbStockofCutter1.Location = new System.Drawing.Point(202, 400);
            this.mtbStockofCutter1.Name = "mtbStockofCutter1";
            this.mtbStockofCutter1.Size = new System.Drawing.Size(77, 20);
            this.mtbStockofCutter1.TabIndex = 92;
            this.mtbStockofCutter1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbStockofCutter1.Visible = false;
            this.mtbStockofCutter1.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbStockofCutter1.Leave += new System.EventHandler(this.mtb1_Leave);
            // 
            // mtbStockofCutter2
            // 
            this.mtbStockofCutter2.Location = new System.Drawing.Point(320, 400);
            this.mtbStockofCutter2.Name = "mtbStockofCutter2";
            this.mtbStockofCutter2.Size = new System.Drawing.Size(77, 20);
            this.mtbStockofCutter2.TabIndex = 93;
            this.mtbStockofCutter2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbStockofCutter2.Visible = false;
            this.mtbStockofCutter2.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbStockofCutter2.Leave += new System.EventHandler(this.mtb2_Leave);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(8, 350);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(64, 17);
            this.checkBox4.TabIndex = 89;
            this.checkBox4.Text = "Страта:";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(8, 325);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(112, 17);
            this.checkBox3.TabIndex = 88;
            this.checkBox3.Text = "Порода целевая:";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(8, 275);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(166, 17);
            this.checkBox2.TabIndex = 87;
            this.checkBox2.Text = "Лесохозяйственный район:";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // cbEconomSection
            // 
            this.cbEconomSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEconomSection.FormattingEnabled = true;
            this.cbEconomSection.Location = new System.Drawing.Point(203, 250);
            this.cbEconomSection.Name = "cbEconomSection";
            this.cbEconomSection.Size = new System.Drawing.Size(193, 21);
            this.cbEconomSection.TabIndex = 86;
            this.cbEconomSection.Visible = false;
            // 
            // chbEconomSection
            // 
            this.chbEconomSection.AutoSize = true;
            this.chbEconomSection.Location = new System.Drawing.Point(8, 250);
            this.chbEconomSection.Name = "chbEconomSection";
            this.chbEconomSection.Size = new System.Drawing.Size(146, 17);
            this.chbEconomSection.TabIndex = 85;
            this.chbEconomSection.Text = "Хозяйственная секция:";
            this.chbEconomSection.UseVisualStyleBackColor = true;
            this.chbEconomSection.CheckedChanged += new System.EventHandler(this.chbEconomSection_CheckedChanged);
            // 
            // chbFunctionZone
            // 
            this.chbFunctionZone.AutoSize = true;
            this.chbFunctionZone.Location = new System.Drawing.Point(8, 200);
            this.chbFunctionZone.Name = "chbFunctionZone";
            this.chbFunctionZone.Size = new System.Drawing.Size(144, 17);
            this.chbFunctionZone.TabIndex = 84;
            this.chbFunctionZone.Text = "Функциональная зона:";
            this.chbFunctionZone.UseVisualStyleBackColor = true;
            this.chbFunctionZone.CheckedChanged += new System.EventHandler(this.chbFunctionZone_CheckedChanged);
            // 
            // cbEconomCat
            // 
            this.cbEconomCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEconomCat.FormattingEnabled = true;
            this.cbEconomCat.Location = new System.Drawing.Point(203, 224);
            this.cbEconomCat.Name = "cbEconomCat";
            this.cbEconomCat.Size = new System.Drawing.Size(193, 21);
            this.cbEconomCat.TabIndex = 83;
            this.cbEconomCat.Visible = false;
            // 
            // chbEconomCat
            // 
            this.chbEconomCat.AutoSize = true;
            this.chbEconomCat.Location = new System.Drawing.Point(8, 225);
            this.chbEconomCat.Name = "chbEconomCat";
            this.chbEconomCat.Size = new System.Drawing.Size(162, 17);
            this.chbEconomCat.TabIndex = 82;
            this.chbEconomCat.Text = "Хозяйственная категория:";
            this.chbEconomCat.UseVisualStyleBackColor = true;
            this.chbEconomCat.CheckedChanged += new System.EventHandler(this.chbEconomCat_CheckedChanged);
            // 
            // cbOZY
            // 
            this.cbOZY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOZY.FormattingEnabled = true;
            this.cbOZY.Location = new System.Drawing.Point(202, 95);
            this.cbOZY.Name = "cbOZY";
            this.cbOZY.Size = new System.Drawing.Size(194, 21);
            this.cbOZY.TabIndex = 81;
            this.cbOZY.Visible = false;
            // 
            // cbTypeOfForest
            // 
            this.cbTypeOfForest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeOfForest.FormattingEnabled = true;
            this.cbTypeOfForest.Location = new System.Drawing.Point(202, 147);
            this.cbTypeOfForest.Name = "cbTypeOfForest";
            this.cbTypeOfForest.Size = new System.Drawing.Size(145, 21);
            this.cbTypeOfForest.TabIndex = 76;
            this.cbTypeOfForest.Visible = false;
            // 
            // chbClassOfAge
            // 
            this.chbClassOfAge.AutoSize = true;
            this.chbClassOfAge.Location = new System.Drawing.Point(8, 480);
            this.chbClassOfAge.Name = "chbClassOfAge";
            this.chbClassOfAge.Size = new System.Drawing.Size(110, 17);
            this.chbClassOfAge.TabIndex = 72;
            this.chbClassOfAge.Text = "Класс возраста:";
            this.chbClassOfAge.UseVisualStyleBackColor = true;
            this.chbClassOfAge.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(244, 477);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 73;
            this.label7.Text = "_____";
            this.label7.Visible = false;
            // 
            // mtbchbClassOfAge1
            // 
            this.mtbchbClassOfAge1.Location = new System.Drawing.Point(203, 477);
            this.mtbchbClassOfAge1.Name = "mtbchbClassOfAge1";
            this.mtbchbClassOfAge1.Size = new System.Drawing.Size(40, 20);
            this.mtbchbClassOfAge1.TabIndex = 74;
            this.mtbchbClassOfAge1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbchbClassOfAge1.Visible = false;
            this.mtbchbClassOfAge1.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbchbClassOfAge1.Leave += new System.EventHandler(this.mtb1_Leave);
            // 
            // mtbchbClassOfAge2
            // 
            this.mtbchbClassOfAge2.Location = new System.Drawing.Point(283, 477);
            this.mtbchbClassOfAge2.Name = "mtbchbClassOfAge2";
            this.mtbchbClassOfAge2.Size = new System.Drawing.Size(40, 20);
            this.mtbchbClassOfAge2.TabIndex = 75;
            this.mtbchbClassOfAge2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbchbClassOfAge2.Visible = false;
            this.mtbchbClassOfAge2.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbchbClassOfAge2.Leave += new System.EventHandler(this.mtb2_Leave);
            // 
            // chbForestGroup
            // 
            this.chbForestGroup.AutoSize = true;
            this.chbForestGroup.Location = new System.Drawing.Point(8, 70);
            this.chbForestGroup.Name = "chbForestGroup";
            this.chbForestGroup.Size = new System.Drawing.Size(135, 17);
            this.chbForestGroup.TabIndex = 70;
            this.chbForestGroup.Text = "Целевое назначение:";
            this.chbForestGroup.UseVisualStyleBackColor = true;
            this.chbForestGroup.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // cbForestGroup
            // 
            this.cbForestGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbForestGroup.FormattingEnabled = true;
            this.cbForestGroup.Location = new System.Drawing.Point(202, 68);
            this.cbForestGroup.Name = "cbForestGroup";
            this.cbForestGroup.Size = new System.Drawing.Size(194, 21);
            this.cbForestGroup.TabIndex = 71;
            this.cbForestGroup.Visible = false;
            // 
            // chbTypeOfForestCond
            // 
            this.chbTypeOfForestCond.AutoSize = true;
            this.chbTypeOfForestCond.Location = new System.Drawing.Point(8, 175);
            this.chbTypeOfForestCond.Name = "chbTypeOfForestCond";
            this.chbTypeOfForestCond.Size = new System.Drawing.Size(52, 17);
            this.chbTypeOfForestCond.TabIndex = 68;
            this.chbTypeOfForestCond.Text = "ТЛУ:";
            this.chbTypeOfForestCond.UseVisualStyleBackColor = true;
            this.chbTypeOfForestCond.CheckedChanged += new System.EventHandler(this.checkBox15_CheckedChanged);
            // 
            // cbTypeOfForestCond
            // 
            this.cbTypeOfForestCond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeOfForestCond.FormattingEnabled = true;
            this.cbTypeOfForestCond.Location = new System.Drawing.Point(202, 171);
            this.cbTypeOfForestCond.Name = "cbTypeOfForestCond";
            this.cbTypeOfForestCond.Size = new System.Drawing.Size(77, 21);
            this.cbTypeOfForestCond.TabIndex = 69;
            this.cbTypeOfForestCond.Visible = false;
            // 
            // chbGroupOfAge
            // 
            this.chbGroupOfAge.AutoSize = true;
            this.chbGroupOfAge.Location = new System.Drawing.Point(8, 505);
            this.chbGroupOfAge.Name = "chbGroupOfAge";
            this.chbGroupOfAge.Size = new System.Drawing.Size(114, 17);
            this.chbGroupOfAge.TabIndex = 66;
            this.chbGroupOfAge.Text = "Группа возраста:";
            this.chbGroupOfAge.UseVisualStyleBackColor = true;
            this.chbGroupOfAge.CheckedChanged += new System.EventHandler(this.cbGroupOfAge_CheckedChanged);
            // 
            // cbGroupOfAge
            // 
            this.cbGroupOfAge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroupOfAge.FormattingEnabled = true;
            this.cbGroupOfAge.Items.AddRange(new object[] {
            "-",
            "Молодняки I гр.",
            "Молодняки II гр.",
            "Средневозрастные",
            "Средневозр. вкл. в расчет",
            "Приспевающие",
            "Спелые",
            "Перестойные"});
            this.cbGroupOfAge.Location = new System.Drawing.Point(202, 505);
            this.cbGroupOfAge.Name = "cbGroupOfAge";
            this.cbGroupOfAge.Size = new System.Drawing.Size(194, 21);
            this.cbGroupOfAge.TabIndex = 67;
            this.cbGroupOfAge.Visible = false;
            // 
            // chbStockCom
            // 
            this.chbStockCom.AutoSize = true;
            this.chbStockCom.Location = new System.Drawing.Point(8, 375);
            this.chbStockCom.Name = "chbStockCom";
            this.chbStockCom.Size = new System.Drawing.Size(116, 17);
            this.chbStockCom.TabIndex = 62;
            this.chbStockCom.Text = "Запас на выделе:";
            this.chbStockCom.UseVisualStyleBackColor = true;
            this.chbStockCom.CheckedChanged += new System.EventHandler(this.chbStockCom_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(281, 370);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 63;
            this.label6.Text = "_____";
            this.label6.Visible = false;
            // 
            // mtbStockCom1
            // 
            this.mtbStockCom1.Location = new System.Drawing.Point(202, 370);
            this.mtbStockCom1.Name = "mtbStockCom1";
            this.mtbStockCom1.Size = new System.Drawing.Size(77, 20);
            this.mtbStockCom1.TabIndex = 64;
            this.mtbStockCom1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbStockCom1.Visible = false;
            this.mtbStockCom1.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbStockCom1.Leave += new System.EventHandler(this.mtb1_Leave);
            // 
            // mtbStockCom2
            // 
            this.mtbStockCom2.Location = new System.Drawing.Point(320, 370);
            this.mtbStockCom2.Name = "mtbStockCom2";
            this.mtbStockCom2.Size = new System.Drawing.Size(77, 20);
            this.mtbStockCom2.TabIndex = 65;
            this.mtbStockCom2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbStockCom2.Visible = false;
            this.mtbStockCom2.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbStockCom2.Leave += new System.EventHandler(this.mtb2_Leave);
            // 
            // cbPredominBreed
            // 
            this.cbPredominBreed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPredominBreed.FormattingEnabled = true;
            this.cbPredominBreed.Location = new System.Drawing.Point(202, 300);
            this.cbPredominBreed.Name = "cbPredominBreed";
            this.cbPredominBreed.Size = new System.Drawing.Size(144, 21);
            this.cbPredominBreed.TabIndex = 61;
            this.cbPredominBreed.Visible = false;
            // 
            // chbPredominBreed
            // 
            this.chbPredominBreed.AutoSize = true;
            this.chbPredominBreed.Location = new System.Drawing.Point(8, 300);
            this.chbPredominBreed.Name = "chbPredominBreed";
            this.chbPredominBreed.Size = new System.Drawing.Size(153, 17);
            this.chbPredominBreed.TabIndex = 60;
            this.chbPredominBreed.Text = "Преобладающая порода:";
            this.chbPredominBreed.UseVisualStyleBackColor = true;
            this.chbPredominBreed.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // chbTypeOfForest
            // 
            this.chbTypeOfForest.AutoSize = true;
            this.chbTypeOfForest.Location = new System.Drawing.Point(8, 150);
            this.chbTypeOfForest.Name = "chbTypeOfForest";
            this.chbTypeOfForest.Size = new System.Drawing.Size(75, 17);
            this.chbTypeOfForest.TabIndex = 59;
            this.chbTypeOfForest.Text = "Тип леса:";
            this.chbTypeOfForest.UseVisualStyleBackColor = true;
            this.chbTypeOfForest.CheckedChanged += new System.EventHandler(this.checkBox16_CheckedChanged);
            // 
            // chbBonability
            // 
            this.chbBonability.AutoSize = true;
            this.chbBonability.Location = new System.Drawing.Point(8, 125);
            this.chbBonability.Name = "chbBonability";
            this.chbBonability.Size = new System.Drawing.Size(70, 17);
            this.chbBonability.TabIndex = 57;
            this.chbBonability.Text = "Бонитет:";
            this.chbBonability.UseVisualStyleBackColor = true;
            this.chbBonability.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // cbBonability
            // 
            this.cbBonability.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBonability.FormattingEnabled = true;
            this.cbBonability.Items.AddRange(new object[] {
            "Отсутствует",
            "1",
            "1А",
            "2",
            "3",
            "4",
            "5",
            "5А",
            "5Б"});
            this.cbBonability.Location = new System.Drawing.Point(202, 123);
            this.cbBonability.Name = "cbBonability";
            this.cbBonability.Size = new System.Drawing.Size(75, 21);
            this.cbBonability.TabIndex = 58;
            this.cbBonability.Visible = false;
            // 
            // chbOZY
            // 
            this.chbOZY.AutoSize = true;
            this.chbOZY.Location = new System.Drawing.Point(8, 100);
            this.chbOZY.Name = "chbOZY";
            this.chbOZY.Size = new System.Drawing.Size(52, 17);
            this.chbOZY.TabIndex = 56;
            this.chbOZY.Text = "ОЗУ:\r\n";
            this.chbOZY.UseVisualStyleBackColor = true;
            this.chbOZY.CheckedChanged += new System.EventHandler(this.chbOZY_CheckedChanged);
            // 
            // chbCatOfLand
            // 
            this.chbCatOfLand.AutoSize = true;
            this.chbCatOfLand.Location = new System.Drawing.Point(8, 45);
            this.chbCatOfLand.Name = "chbCatOfLand";
            this.chbCatOfLand.Size = new System.Drawing.Size(123, 17);
            this.chbCatOfLand.TabIndex = 53;
            this.chbCatOfLand.Tag = "";
            this.chbCatOfLand.Text = "Категория земель:\r\n";
            this.chbCatOfLand.UseVisualStyleBackColor = true;
            this.chbCatOfLand.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // cbCatOfLand
            // 
            this.cbCatOfLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCatOfLand.FormattingEnabled = true;
            this.cbCatOfLand.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbCatOfLand.Location = new System.Drawing.Point(202, 43);
            this.cbCatOfLand.Name = "cbCatOfLand";
            this.cbCatOfLand.Size = new System.Drawing.Size(194, 21);
            this.cbCatOfLand.TabIndex = 54;
            this.cbCatOfLand.Tag = "land";
            this.cbCatOfLand.Visible = false;
            // 
            // chbArea
            // 
            this.chbArea.AutoSize = true;
            this.chbArea.Location = new System.Drawing.Point(8, 20);
            this.chbArea.Name = "chbArea";
            this.chbArea.Size = new System.Drawing.Size(76, 17);
            this.chbArea.TabIndex = 49;
            this.chbArea.Text = "Площадь:";
            this.chbArea.UseVisualStyleBackColor = true;
            this.chbArea.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(282, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "_____";
            this.label4.Visible = false;
            // 
            // mtbArea1
            // 
            this.mtbArea1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mtbArea1.Location = new System.Drawing.Point(202, 22);
            this.mtbArea1.Name = "mtbArea1";
            this.mtbArea1.Size = new System.Drawing.Size(77, 20);
            this.mtbArea1.TabIndex = 51;
            this.mtbArea1.Text = "От";
            this.mtbArea1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbArea1.Visible = false;
            this.mtbArea1.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbArea1.Leave += new System.EventHandler(this.mtb1_Leave);
            // 
            // mtbArea2
            // 
            this.mtbArea2.Location = new System.Drawing.Point(320, 22);
            this.mtbArea2.Name = "mtbArea2";
            this.mtbArea2.Size = new System.Drawing.Size(77, 20);
            this.mtbArea2.TabIndex = 52;
            this.mtbArea2.Text = "До";
            this.mtbArea2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbArea2.Visible = false;
            this.mtbArea2.Enter += new System.EventHandler(this.mtb_Enter);
            this.mtbArea2.Leave += new System.EventHandler(this.mtb2_Leave);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.flowMaketPanel);
            this.panel5.Controls.Add(this.chbInfo);
            this.panel5.ForeColor = System.Drawing.Color.ForestGreen;
            this.panel5.Location = new System.Drawing.Point(0, 20);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(402, 20);
            this.panel5.TabIndex = 1;
            // 
            // flowMaketPanel
            // 
            this.flowMaketPanel.Controls.Add(this.pMaket1);
            this.flowMaketPanel.Controls.Add(this.pMaket2);
            this.flowMaketPanel.Controls.Add(this.pMaket3);
            this.flowMaketPanel.Controls.Add(this.pMaket4);
            this.flowMaketPanel.Controls.Add(this.pMaket5);
            this.flowMaketPanel.Controls.Add(this.pMaket6);
            this.flowMaketPanel.Controls.Add(this.pMaket7);
            this.flowMaketPanel.Controls.Add(this.pMaket8);
            this.flowMaketPanel.Location = new System.Drawing.Point(7, 30);
            this.flowMaketPanel.Name = "flowMaketPanel";
            this.flowMaketPanel.Size = new System.Drawing.Size(395, 237);
            this.flowMaketPanel.TabIndex = 18;
            // 
            // pMaket1
            // 
            this.pMaket1.Controls.Add(this.gbCut);
            this.pMaket1.Location = new System.Drawing.Point(0, 0);
            this.pMaket1.Margin = new System.Windows.Forms.Padding(0);
            this.pMaket1.Name = "pMaket1";
            this.pMaket1.Size = new System.Drawing.Size(395, 25);
            this.pMaket1.TabIndex = 16;
            this.pMaket1.Visible = false;
            // 
            // gbCut
            // 
            this.gbCut.Controls.Add(this.cbTypeCut);
            this.gbCut.Controls.Add(this.label58);
            this.gbCut.Controls.Add(this.mtbDiametrPine1);
            this.gbCut.Controls.Add(this.mtbDiametrPine2);
            this.gbCut.Controls.Add(this.label35);
            this.gbCut.Controls.Add(this.mtbCountPine1);
            this.gbCut.Controls.Add(this.mtbCountPine2);
            this.gbCut.Controls.Add(this.chbTypeCut);
            this.gbCut.Controls.Add(this.DiametrPine);
            this.gbCut.Controls.Add(this.chbCountPine);
            this.gbCut.Controls.Add(this.mtbYearCut);
            this.gbCut.Controls.Add(this.chbYearCut);
            this.gbCut.Location = new System.Drawing.Point(8, 29);
            this.gbCut.Name = "gbCut";
            this.gbCut.Size = new System.Drawing.Size(367, 143);
            this.gbCut.TabIndex = 0;
            this.gbCut.TabStop = false;
            this.gbCut.Visible = false;
            // 
            // cbTypeCut
            // 
            this.cbTypeCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeCut.FormattingEnabled = true;
            this.cbTypeCut.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbTypeCut.Location = new System.Drawing.Point(168, 101);
            this.cbTypeCut.Name = "cbTypeCut";
            this.cbTypeCut.Size = new System.Drawing.Size(194, 21);
            this.cbTypeCut.TabIndex = 59;
            this.cbTypeCut.Tag = "";
            this.cbTypeCut.Visible = false;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(249, 74);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(37, 13);
            this.label58.TabIndex = 56;
            this.label58.Text = "_____";
            this.label58.Visible = false;
            // 
            // mtbDiametrPine1
            // 
            this.mtbDiametrPine1.Location = new System.Drawing.Point(169, 75);
            this.mtbDiametrPine1.Name = "mtbDiametrPine1";
            this.mtbDiametrPine1.Size = new System.Drawing.Size(77, 20);
            this.mtbDiametrPine1.TabIndex = 57;
            this.mtbDiametrPine1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDiametrPine1.Visible = false;
            this.mtbDiametrPine1.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // mtbDiametrPine2
            // 
            this.mtbDiametrPine2.Location = new System.Drawing.Point(287, 75);
            this.mtbDiametrPine2.Name = "mtbDiametrPine2";
            this.mtbDiametrPine2.Size = new System.Drawing.Size(77, 20);
            this.mtbDiametrPine2.TabIndex = 58;
            this.mtbDiametrPine2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDiametrPine2.Visible = false;
            this.mtbDiametrPine2.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(248, 48);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(37, 13);
            this.label35.TabIndex = 53;
            this.label35.Text = "_____";
            this.label35.Visible = false;
            // 
            // mtbCountPine1
            // 
            this.mtbCountPine1.Location = new System.Drawing.Point(168, 49);
            this.mtbCountPine1.Name = "mtbCountPine1";
            this.mtbCountPine1.Size = new System.Drawing.Size(77, 20);
            this.mtbCountPine1.TabIndex = 54;
            this.mtbCountPine1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbCountPine1.Visible = false;
            this.mtbCountPine1.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // mtbCountPine2
            // 
            this.mtbCountPine2.Location = new System.Drawing.Point(286, 49);
            this.mtbCountPine2.Name = "mtbCountPine2";
            this.mtbCountPine2.Size = new System.Drawing.Size(77, 20);
            this.mtbCountPine2.TabIndex = 55;
            this.mtbCountPine2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbCountPine2.Visible = false;
            this.mtbCountPine2.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // chbTypeCut
            // 
            this.chbTypeCut.AutoSize = true;
            this.chbTypeCut.Location = new System.Drawing.Point(20, 99);
            this.chbTypeCut.Name = "chbTypeCut";
            this.chbTypeCut.Size = new System.Drawing.Size(91, 17);
            this.chbTypeCut.TabIndex = 4;
            this.chbTypeCut.Text = "Тип вырубки";
            this.chbTypeCut.UseVisualStyleBackColor = true;
            this.chbTypeCut.CheckedChanged += new System.EventHandler(this.chbTypeCut_CheckedChanged);
            // 
            // DiametrPine
            // 
            this.DiametrPine.AutoSize = true;
            this.DiametrPine.Location = new System.Drawing.Point(20, 74);
            this.DiametrPine.Name = "DiametrPine";
            this.DiametrPine.Size = new System.Drawing.Size(99, 17);
            this.DiametrPine.TabIndex = 3;
            this.DiametrPine.Text = "Диаметр пней";
            this.DiametrPine.UseVisualStyleBackColor = true;
            this.DiametrPine.CheckedChanged += new System.EventHandler(this.DiametrPine_CheckedChanged);
            // 
            // chbCountPine
            // 
            this.chbCountPine.AutoSize = true;
            this.chbCountPine.Location = new System.Drawing.Point(20, 49);
            this.chbCountPine.Name = "chbCountPine";
            this.chbCountPine.Size = new System.Drawing.Size(112, 17);
            this.chbCountPine.TabIndex = 2;
            this.chbCountPine.Text = "Количество пней";
            this.chbCountPine.UseVisualStyleBackColor = true;
            this.chbCountPine.CheckedChanged += new System.EventHandler(this.chbCountPine_CheckedChanged);
            // 
            // mtbYearCut
            // 
            this.mtbYearCut.Location = new System.Drawing.Point(169, 25);
            this.mtbYearCut.Name = "mtbYearCut";
            this.mtbYearCut.Size = new System.Drawing.Size(142, 20);
            this.mtbYearCut.TabIndex = 1;
            this.mtbYearCut.Visible = false;
            // 
            // chbYearCut
            // 
            this.chbYearCut.AutoSize = true;
            this.chbYearCut.Location = new System.Drawing.Point(20, 26);
            this.chbYearCut.Name = "chbYearCut";
            this.chbYearCut.Size = new System.Drawing.Size(90, 17);
            this.chbYearCut.TabIndex = 0;
            this.chbYearCut.Text = "Год вырубки";
            this.chbYearCut.UseVisualStyleBackColor = true;
            this.chbYearCut.CheckedChanged += new System.EventHandler(this.chbYearCut_CheckedChanged);
            // 
            // pMaket2
            // 
            this.pMaket2.Controls.Add(this.gbForestCultures);
            this.pMaket2.Location = new System.Drawing.Point(0, 25);
            this.pMaket2.Margin = new System.Windows.Forms.Padding(0);
            this.pMaket2.Name = "pMaket2";
            this.pMaket2.Size = new System.Drawing.Size(395, 25);
            this.pMaket2.TabIndex = 17;
            this.pMaket2.Visible = false;
            // 
            // gbForestCultures
            // 
            this.gbForestCultures.Controls.Add(this.cbWayCreating);
            this.gbForestCultures.Controls.Add(this.mtbDistBeetween2);
            this.gbForestCultures.Controls.Add(this.label63);
            this.gbForestCultures.Controls.Add(this.mtbDistBeetween1);
            this.gbForestCultures.Controls.Add(this.cbCauseDeath);
            this.gbForestCultures.Controls.Add(this.cbCondition);
            this.gbForestCultures.Controls.Add(this.mtbAmoutn2);
            this.gbForestCultures.Controls.Add(this.label62);
            this.gbForestCultures.Controls.Add(this.mtbAmoutn1);
            this.gbForestCultures.Controls.Add(this.mtbDistRows2);
            this.gbForestCultures.Controls.Add(this.label61);
            this.gbForestCultures.Controls.Add(this.mtbDistRows1);
            this.gbForestCultures.Controls.Add(this.chbCauseDeath);
            this.gbForestCultures.Controls.Add(this.chbCondition);
            this.gbForestCultures.Controls.Add(this.chbAmount);
            this.gbForestCultures.Controls.Add(this.chbDistInRow);
            this.gbForestCultures.Controls.Add(this.cbWayTillage);
            this.gbForestCultures.Controls.Add(this.chbDistBeetweenRows);
            this.gbForestCultures.Controls.Add(this.chbWayOfCreating);
            this.gbForestCultures.Controls.Add(this.chbWayOfTillage);
            this.gbForestCultures.Controls.Add(this.mtbYearCreate);
            this.gbForestCultures.Controls.Add(this.chbYearCreate);
            this.gbForestCultures.Location = new System.Drawing.Point(14, 28);
            this.gbForestCultures.Name = "gbForestCultures";
            this.gbForestCultures.Size = new System.Drawing.Size(367, 240);
            this.gbForestCultures.TabIndex = 1;
            this.gbForestCultures.TabStop = false;
            this.gbForestCultures.Visible = false;
            // 
            // cbWayCreating
            // 
            this.cbWayCreating.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWayCreating.FormattingEnabled = true;
            this.cbWayCreating.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbWayCreating.Location = new System.Drawing.Point(191, 74);
            this.cbWayCreating.Name = "cbWayCreating";
            this.cbWayCreating.Size = new System.Drawing.Size(154, 21);
            this.cbWayCreating.TabIndex = 90;
            this.cbWayCreating.Tag = "";
            this.cbWayCreating.Visible = false;
            // 
            // mtbDistBeetween2
            // 
            this.mtbDistBeetween2.Location = new System.Drawing.Point(284, 101);
            this.mtbDistBeetween2.Name = "mtbDistBeetween2";
            this.mtbDistBeetween2.Size = new System.Drawing.Size(61, 20);
            this.mtbDistBeetween2.TabIndex = 89;
            this.mtbDistBeetween2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDistBeetween2.Visible = false;
            this.mtbDistBeetween2.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(247, 98);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(37, 13);
            this.label63.TabIndex = 87;
            this.label63.Text = "_____";
            this.label63.Visible = false;
            // 
            // mtbDistBeetween1
            // 
            this.mtbDistBeetween1.Location = new System.Drawing.Point(191, 99);
            this.mtbDistBeetween1.Name = "mtbDistBeetween1";
            this.mtbDistBeetween1.Size = new System.Drawing.Size(53, 20);
            this.mtbDistBeetween1.TabIndex = 88;
            this.mtbDistBeetween1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDistBeetween1.Visible = false;
            this.mtbDistBeetween1.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // cbCauseDeath
            // 
            this.cbCauseDeath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCauseDeath.FormattingEnabled = true;
            this.cbCauseDeath.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbCauseDeath.Location = new System.Drawing.Point(191, 203);
            this.cbCauseDeath.Name = "cbCauseDeath";
            this.cbCauseDeath.Size = new System.Drawing.Size(154, 21);
            this.cbCauseDeath.TabIndex = 83;
            this.cbCauseDeath.Tag = "";
            this.cbCauseDeath.Visible = false;
            // 
            // cbCondition
            // 
            this.cbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCondition.FormattingEnabled = true;
            this.cbCondition.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbCondition.Location = new System.Drawing.Point(191, 176);
            this.cbCondition.Name = "cbCondition";
            this.cbCondition.Size = new System.Drawing.Size(154, 21);
            this.cbCondition.TabIndex = 82;
            this.cbCondition.Tag = "";
            this.cbCondition.Visible = false;
            // 
            // mtbAmoutn2
            // 
            this.mtbAmoutn2.Location = new System.Drawing.Point(286, 152);
            this.mtbAmoutn2.Name = "mtbAmoutn2";
            this.mtbAmoutn2.Size = new System.Drawing.Size(59, 20);
            this.mtbAmoutn2.TabIndex = 81;
            this.mtbAmoutn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbAmoutn2.Visible = false;
            this.mtbAmoutn2.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(249, 149);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(37, 13);
            this.label62.TabIndex = 79;
            this.label62.Text = "_____";
            this.label62.Visible = false;
            // 
            // mtbAmoutn1
            // 
            this.mtbAmoutn1.Location = new System.Drawing.Point(191, 150);
            this.mtbAmoutn1.Name = "mtbAmoutn1";
            this.mtbAmoutn1.Size = new System.Drawing.Size(55, 20);
            this.mtbAmoutn1.TabIndex = 80;
            this.mtbAmoutn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbAmoutn1.Visible = false;
            this.mtbAmoutn1.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // mtbDistRows2
            // 
            this.mtbDistRows2.Location = new System.Drawing.Point(285, 127);
            this.mtbDistRows2.Name = "mtbDistRows2";
            this.mtbDistRows2.Size = new System.Drawing.Size(60, 20);
            this.mtbDistRows2.TabIndex = 78;
            this.mtbDistRows2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDistRows2.Visible = false;
            this.mtbDistRows2.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(248, 124);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(37, 13);
            this.label61.TabIndex = 76;
            this.label61.Text = "_____";
            this.label61.Visible = false;
            // 
            // mtbDistRows1
            // 
            this.mtbDistRows1.Location = new System.Drawing.Point(191, 125);
            this.mtbDistRows1.Name = "mtbDistRows1";
            this.mtbDistRows1.Size = new System.Drawing.Size(54, 20);
            this.mtbDistRows1.TabIndex = 77;
            this.mtbDistRows1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbDistRows1.Visible = false;
            this.mtbDistRows1.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // chbCauseDeath
            // 
            this.chbCauseDeath.AutoSize = true;
            this.chbCauseDeath.Location = new System.Drawing.Point(18, 205);
            this.chbCauseDeath.Name = "chbCauseDeath";
            this.chbCauseDeath.Size = new System.Drawing.Size(167, 17);
            this.chbCauseDeath.TabIndex = 75;
            this.chbCauseDeath.Text = "Причина гибели/неуд. сост.";
            this.chbCauseDeath.UseVisualStyleBackColor = true;
            this.chbCauseDeath.CheckedChanged += new System.EventHandler(this.chbCauseDeath_CheckedChanged);
            // 
            // chbCondition
            // 
            this.chbCondition.AutoSize = true;
            this.chbCondition.Location = new System.Drawing.Point(18, 179);
            this.chbCondition.Name = "chbCondition";
            this.chbCondition.Size = new System.Drawing.Size(80, 17);
            this.chbCondition.TabIndex = 74;
            this.chbCondition.Text = "Состояние";
            this.chbCondition.UseVisualStyleBackColor = true;
            this.chbCondition.CheckedChanged += new System.EventHandler(this.chbCondition_CheckedChanged);
            // 
            // chbAmount
            // 
            this.chbAmount.AutoSize = true;
            this.chbAmount.Location = new System.Drawing.Point(18, 150);
            this.chbAmount.Name = "chbAmount";
            this.chbAmount.Size = new System.Drawing.Size(85, 17);
            this.chbAmount.TabIndex = 73;
            this.chbAmount.Text = "Количество";
            this.chbAmount.UseVisualStyleBackColor = true;
            this.chbAmount.CheckedChanged += new System.EventHandler(this.chbAmount_CheckedChanged);
            // 
            // chbDistInRow
            // 
            this.chbDistInRow.AutoSize = true;
            this.chbDistInRow.Location = new System.Drawing.Point(18, 124);
            this.chbDistInRow.Name = "chbDistInRow";
            this.chbDistInRow.Size = new System.Drawing.Size(121, 17);
            this.chbDistInRow.TabIndex = 72;
            this.chbDistInRow.Text = "Расстояние в ряду";
            this.chbDistInRow.UseVisualStyleBackColor = true;
            this.chbDistInRow.CheckedChanged += new System.EventHandler(this.chbDistInRow_CheckedChanged);
            // 
            // cbWayTillage
            // 
            this.cbWayTillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWayTillage.FormattingEnabled = true;
            this.cbWayTillage.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbWayTillage.Location = new System.Drawing.Point(191, 46);
            this.cbWayTillage.Name = "cbWayTillage";
            this.cbWayTillage.Size = new System.Drawing.Size(153, 21);
            this.cbWayTillage.TabIndex = 69;
            this.cbWayTillage.Tag = "";
            this.cbWayTillage.Visible = false;
            // 
            // chbDistBeetweenRows
            // 
            this.chbDistBeetweenRows.AutoSize = true;
            this.chbDistBeetweenRows.Location = new System.Drawing.Point(18, 99);
            this.chbDistBeetweenRows.Name = "chbDistBeetweenRows";
            this.chbDistBeetweenRows.Size = new System.Drawing.Size(163, 17);
            this.chbDistBeetweenRows.TabIndex = 64;
            this.chbDistBeetweenRows.Text = "Расстояние между рядами";
            this.chbDistBeetweenRows.UseVisualStyleBackColor = true;
            this.chbDistBeetweenRows.CheckedChanged += new System.EventHandler(this.chbDistBeetweenRows_CheckedChanged);
            // 
            // chbWayOfCreating
            // 
            this.chbWayOfCreating.AutoSize = true;
            this.chbWayOfCreating.Location = new System.Drawing.Point(18, 74);
            this.chbWayOfCreating.Name = "chbWayOfCreating";
            this.chbWayOfCreating.Size = new System.Drawing.Size(114, 17);
            this.chbWayOfCreating.TabIndex = 63;
            this.chbWayOfCreating.Text = "Способ создания";
            this.chbWayOfCreating.UseVisualStyleBackColor = true;
            this.chbWayOfCreating.CheckedChanged += new System.EventHandler(this.chbWayOfCreating_CheckedChanged);
            // 
            // chbWayOfTillage
            // 
            this.chbWayOfTillage.AutoSize = true;
            this.chbWayOfTillage.Location = new System.Drawing.Point(18, 46);
            this.chbWayOfTillage.Name = "chbWayOfTillage";
            this.chbWayOfTillage.Size = new System.Drawing.Size(115, 17);
            this.chbWayOfTillage.TabIndex = 62;
            this.chbWayOfTillage.Text = "Обработка почвы";
            this.chbWayOfTillage.UseVisualStyleBackColor = true;
            this.chbWayOfTillage.CheckedChanged += new System.EventHandler(this.chbWayOfTillage_CheckedChanged);
            // 
            // mtbYearCreate
            // 
            this.mtbYearCreate.Location = new System.Drawing.Point(191, 17);
            this.mtbYearCreate.Name = "mtbYearCreate";
            this.mtbYearCreate.Size = new System.Drawing.Size(142, 20);
            this.mtbYearCreate.TabIndex = 61;
            this.mtbYearCreate.Visible = false;
            // 
            // chbYearCreate
            // 
            this.chbYearCreate.AutoSize = true;
            this.chbYearCreate.Location = new System.Drawing.Point(18, 17);
            this.chbYearCreate.Name = "chbYearCreate";
            this.chbYearCreate.Size = new System.Drawing.Size(115, 17);
            this.chbYearCreate.TabIndex = 60;
            this.chbYearCreate.Text = "Год создания л/к";
            this.chbYearCreate.UseVisualStyleBackColor = true;
            this.chbYearCreate.CheckedChanged += new System.EventHandler(this.chbYearCreate_CheckedChanged);
            // 
            // pMaket3
            // 
            this.pMaket3.Controls.Add(this.gbDamage);
            this.pMaket3.Location = new System.Drawing.Point(0, 50);
            this.pMaket3.Margin = new System.Windows.Forms.Padding(0);
            this.pMaket3.Name = "pMaket3";
            this.pMaket3.Size = new System.Drawing.Size(395, 25);
            this.pMaket3.TabIndex = 18;
            this.pMaket3.Visible = false;
            // 
            // gbDamage
            // 
            this.gbDamage.Controls.Add(this.cbGradeDamage);
            this.gbDamage.Controls.Add(this.cbDamageBreed);
            this.gbDamage.Controls.Add(this.chbSourceEffect);
            this.gbDamage.Controls.Add(this.cbTypeDamage);
            this.gbDamage.Controls.Add(this.chbGradeDamage);
            this.gbDamage.Controls.Add(this.chbDamageBreed);
            this.gbDamage.Controls.Add(this.chbYearDamage);
            this.gbDamage.Controls.Add(this.mtbYear);
            this.gbDamage.Controls.Add(this.chbTypeDamage);
            this.gbDamage.Location = new System.Drawing.Point(15, 28);
            this.gbDamage.Name = "gbDamage";
            this.gbDamage.Size = new System.Drawing.Size(377, 186);
            this.gbDamage.TabIndex = 0;
            this.gbDamage.TabStop = false;
            this.gbDamage.Visible = false;
            // 
            // cbGradeDamage
            // 
            this.cbGradeDamage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGradeDamage.FormattingEnabled = true;
            this.cbGradeDamage.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbGradeDamage.Location = new System.Drawing.Point(193, 112);
            this.cbGradeDamage.Name = "cbGradeDamage";
            this.cbGradeDamage.Size = new System.Drawing.Size(146, 21);
            this.cbGradeDamage.TabIndex = 105;
            this.cbGradeDamage.Tag = "";
            this.cbGradeDamage.Visible = false;
            // 
            // cbDamageBreed
            // 
            this.cbDamageBreed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDamageBreed.FormattingEnabled = true;
            this.cbDamageBreed.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbDamageBreed.Location = new System.Drawing.Point(193, 81);
            this.cbDamageBreed.Name = "cbDamageBreed";
            this.cbDamageBreed.Size = new System.Drawing.Size(146, 21);
            this.cbDamageBreed.TabIndex = 104;
            this.cbDamageBreed.Tag = "";
            this.cbDamageBreed.Visible = false;
            // 
            // chbSourceEffect
            // 
            this.chbSourceEffect.AutoSize = true;
            this.chbSourceEffect.Location = new System.Drawing.Point(20, 142);
            this.chbSourceEffect.Name = "chbSourceEffect";
            this.chbSourceEffect.Size = new System.Drawing.Size(192, 17);
            this.chbSourceEffect.TabIndex = 97;
            this.chbSourceEffect.Text = "Источник вредного воздействия";
            this.chbSourceEffect.UseVisualStyleBackColor = true;
            this.chbSourceEffect.CheckedChanged += new System.EventHandler(this.chbSourceEffect_CheckedChanged);
            // 
            // cbTypeDamage
            // 
            this.cbTypeDamage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypeDamage.FormattingEnabled = true;
            this.cbTypeDamage.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbTypeDamage.Location = new System.Drawing.Point(193, 22);
            this.cbTypeDamage.Name = "cbTypeDamage";
            this.cbTypeDamage.Size = new System.Drawing.Size(146, 21);
            this.cbTypeDamage.TabIndex = 96;
            this.cbTypeDamage.Tag = "";
            this.cbTypeDamage.Visible = false;
            // 
            // chbGradeDamage
            // 
            this.chbGradeDamage.AutoSize = true;
            this.chbGradeDamage.Location = new System.Drawing.Point(20, 112);
            this.chbGradeDamage.Name = "chbGradeDamage";
            this.chbGradeDamage.Size = new System.Drawing.Size(139, 17);
            this.chbGradeDamage.TabIndex = 95;
            this.chbGradeDamage.Text = "Степень повреждения";
            this.chbGradeDamage.UseVisualStyleBackColor = true;
            this.chbGradeDamage.CheckedChanged += new System.EventHandler(this.chbGradeDamage_CheckedChanged);
            // 
            // chbDamageBreed
            // 
            this.chbDamageBreed.AutoSize = true;
            this.chbDamageBreed.Location = new System.Drawing.Point(20, 81);
            this.chbDamageBreed.Name = "chbDamageBreed";
            this.chbDamageBreed.Size = new System.Drawing.Size(141, 17);
            this.chbDamageBreed.TabIndex = 94;
            this.chbDamageBreed.Text = "Поврежденная порода";
            this.chbDamageBreed.UseVisualStyleBackColor = true;
            this.chbDamageBreed.CheckedChanged += new System.EventHandler(this.chbDamageBreed_CheckedChanged);
            // 
            // chbYearDamage
            // 
            this.chbYearDamage.AutoSize = true;
            this.chbYearDamage.Location = new System.Drawing.Point(20, 53);
            this.chbYearDamage.Name = "chbYearDamage";
            this.chbYearDamage.Size = new System.Drawing.Size(44, 17);
            this.chbYearDamage.TabIndex = 93;
            this.chbYearDamage.Text = "Год";
            this.chbYearDamage.UseVisualStyleBackColor = true;
            this.chbYearDamage.CheckedChanged += new System.EventHandler(this.chbYearDamage_CheckedChanged);
            // 
            // mtbYear
            // 
            this.mtbYear.Location = new System.Drawing.Point(193, 50);
            this.mtbYear.Name = "mtbYear";
            this.mtbYear.Size = new System.Drawing.Size(144, 20);
            this.mtbYear.TabIndex = 92;
            this.mtbYear.Visible = false;
            // 
            // chbTypeDamage
            // 
            this.chbTypeDamage.AutoSize = true;
            this.chbTypeDamage.Location = new System.Drawing.Point(20, 24);
            this.chbTypeDamage.Name = "chbTypeDamage";
            this.chbTypeDamage.Size = new System.Drawing.Size(116, 17);
            this.chbTypeDamage.TabIndex = 91;
            this.chbTypeDamage.Text = "Тип повреждения";
            this.chbTypeDamage.UseVisualStyleBackColor = true;
            this.chbTypeDamage.CheckedChanged += new System.EventHandler(this.chbTypeDamage_CheckedChanged);
            // 
            // pMaket4
            // 
            this.pMaket4.Controls.Add(this.gbLine);
            this.pMaket4.Location = new System.Drawing.Point(0, 75);
            this.pMaket4.Margin = new System.Windows.Forms.Padding(0);
            this.pMaket4.Name = "pMaket4";
            this.pMaket4.Size = new System.Drawing.Size(395, 25);
            this.pMaket4.TabIndex = 19;
            this.pMaket4.Visible = false;
            // 
            // gbLine
            // 
            this.gbLine.Controls.Add(this.mtbLengthMes2);
            this.gbLine.Controls.Add(this.label65);
            this.gbLine.Controls.Add(this.mtbLengthMes1);
            this.gbLine.Controls.Add(this.cbConditionLine);
            this.gbLine.Controls.Add(this.mtbWidthLine2);
            this.gbLine.Controls.Add(this.label59);
            this.gbLine.Controls.Add(this.mtbWidthLine1);
            this.gbLine.Controls.Add(this.cbCoverType);
            this.gbLine.Controls.Add(this.cbSeasons);
            this.gbLine.Controls.Add(this.mtbRoadway2);
            this.gbLine.Controls.Add(this.label60);
            this.gbLine.Controls.Add(this.mtbRoadway1);
            this.gbLine.Controls.Add(this.mtbLengthLine2);
            this.gbLine.Controls.Add(this.label64);
            this.gbLine.Controls.Add(this.mtbLengthLine1);
            this.gbLine.Controls.Add(this.chbLengthEcMes);
            this.gbLine.Controls.Add(this.chbSeasons);
            this.gbLine.Controls.Add(this.chbWidthRoadway);
            this.gbLine.Controls.Add(this.chbCoverType);
            this.gbLine.Controls.Add(this.cbUseRoad);
            this.gbLine.Controls.Add(this.chbUseRoad);
            this.gbLine.Controls.Add(this.chbConditionLine);
            this.gbLine.Controls.Add(this.chbLengthLine);
            this.gbLine.Controls.Add(this.chbWidthLine);
            this.gbLine.Location = new System.Drawing.Point(15, 28);
            this.gbLine.Name = "gbLine";
            this.gbLine.Size = new System.Drawing.Size(373, 267);
            this.gbLine.TabIndex = 0;
            this.gbLine.TabStop = false;
            this.gbLine.Visible = false;
            // 
            // mtbLengthMes2
            // 
            this.mtbLengthMes2.Location = new System.Drawing.Point(291, 231);
            this.mtbLengthMes2.Name = "mtbLengthMes2";
            this.mtbLengthMes2.Size = new System.Drawing.Size(60, 20);
            this.mtbLengthMes2.TabIndex = 115;
            this.mtbLengthMes2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbLengthMes2.Visible = false;
            this.mtbLengthMes2.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(254, 228);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(37, 13);
            this.label65.TabIndex = 113;
            this.label65.Text = "_____";
            this.label65.Visible = false;
            // 
            // mtbLengthMes1
            // 
            this.mtbLengthMes1.Location = new System.Drawing.Point(196, 229);
            this.mtbLengthMes1.Name = "mtbLengthMes1";
            this.mtbLengthMes1.Size = new System.Drawing.Size(60, 20);
            this.mtbLengthMes1.TabIndex = 114;
            this.mtbLengthMes1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbLengthMes1.Visible = false;
            this.mtbLengthMes1.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // cbConditionLine
            // 
            this.cbConditionLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConditionLine.FormattingEnabled = true;
            this.cbConditionLine.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbConditionLine.Location = new System.Drawing.Point(196, 83);
            this.cbConditionLine.Name = "cbConditionLine";
            this.cbConditionLine.Size = new System.Drawing.Size(154, 21);
            this.cbConditionLine.TabIndex = 112;
            this.cbConditionLine.Tag = "";
            this.cbConditionLine.Visible = false;
            // 
            // mtbWidthLine2
            // 
            this.mtbWidthLine2.Location = new System.Drawing.Point(290, 24);
            this.mtbWidthLine2.Name = "mtbWidthLine2";
            this.mtbWidthLine2.Size = new System.Drawing.Size(59, 20);
            this.mtbWidthLine2.TabIndex = 111;
            this.mtbWidthLine2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbWidthLine2.Visible = false;
            this.mtbWidthLine2.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(253, 22);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(37, 13);
            this.label59.TabIndex = 109;
            this.label59.Text = "_____";
            this.label59.Visible = false;
            // 
            // mtbWidthLine1
            // 
            this.mtbWidthLine1.Location = new System.Drawing.Point(196, 24);
            this.mtbWidthLine1.Name = "mtbWidthLine1";
            this.mtbWidthLine1.Size = new System.Drawing.Size(59, 20);
            this.mtbWidthLine1.TabIndex = 110;
            this.mtbWidthLine1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbWidthLine1.Visible = false;
            this.mtbWidthLine1.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // cbCoverType
            // 
            this.cbCoverType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCoverType.FormattingEnabled = true;
            this.cbCoverType.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbCoverType.Location = new System.Drawing.Point(196, 141);
            this.cbCoverType.Name = "cbCoverType";
            this.cbCoverType.Size = new System.Drawing.Size(154, 21);
            this.cbCoverType.TabIndex = 108;
            this.cbCoverType.Tag = "";
            this.cbCoverType.Visible = false;
            // 
            // cbSeasons
            // 
            this.cbSeasons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeasons.FormattingEnabled = true;
            this.cbSeasons.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbSeasons.Location = new System.Drawing.Point(196, 198);
            this.cbSeasons.Name = "cbSeasons";
            this.cbSeasons.Size = new System.Drawing.Size(154, 21);
            this.cbSeasons.TabIndex = 107;
            this.cbSeasons.Tag = "";
            this.cbSeasons.Visible = false;
            // 
            // mtbRoadway2
            // 
            this.mtbRoadway2.Location = new System.Drawing.Point(291, 171);
            this.mtbRoadway2.Name = "mtbRoadway2";
            this.mtbRoadway2.Size = new System.Drawing.Size(60, 20);
            this.mtbRoadway2.TabIndex = 106;
            this.mtbRoadway2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbRoadway2.Visible = false;
            this.mtbRoadway2.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(254, 168);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(37, 13);
            this.label60.TabIndex = 104;
            this.label60.Text = "_____";
            this.label60.Visible = false;
            // 
            // mtbRoadway1
            // 
            this.mtbRoadway1.Location = new System.Drawing.Point(196, 169);
            this.mtbRoadway1.Name = "mtbRoadway1";
            this.mtbRoadway1.Size = new System.Drawing.Size(60, 20);
            this.mtbRoadway1.TabIndex = 105;
            this.mtbRoadway1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbRoadway1.Visible = false;
            this.mtbRoadway1.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // mtbLengthLine2
            // 
            this.mtbLengthLine2.Location = new System.Drawing.Point(290, 55);
            this.mtbLengthLine2.Name = "mtbLengthLine2";
            this.mtbLengthLine2.Size = new System.Drawing.Size(60, 20);
            this.mtbLengthLine2.TabIndex = 103;
            this.mtbLengthLine2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbLengthLine2.Visible = false;
            this.mtbLengthLine2.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(253, 54);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(37, 13);
            this.label64.TabIndex = 101;
            this.label64.Text = "_____";
            this.label64.Visible = false;
            // 
            // mtbLengthLine1
            // 
            this.mtbLengthLine1.Location = new System.Drawing.Point(196, 55);
            this.mtbLengthLine1.Name = "mtbLengthLine1";
            this.mtbLengthLine1.Size = new System.Drawing.Size(60, 20);
            this.mtbLengthLine1.TabIndex = 102;
            this.mtbLengthLine1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbLengthLine1.Visible = false;
            this.mtbLengthLine1.Enter += new System.EventHandler(this.mtb_Enter);
            // 
            // chbLengthEcMes
            // 
            this.chbLengthEcMes.AutoSize = true;
            this.chbLengthEcMes.Location = new System.Drawing.Point(23, 228);
            this.chbLengthEcMes.Name = "chbLengthEcMes";
            this.chbLengthEcMes.Size = new System.Drawing.Size(129, 17);
            this.chbLengthEcMes.TabIndex = 100;
            this.chbLengthEcMes.Text = "Длина, треб. мероп.";
            this.chbLengthEcMes.UseVisualStyleBackColor = true;
            this.chbLengthEcMes.CheckedChanged += new System.EventHandler(this.chbLengthEcMes_CheckedChanged);
            // 
            // chbSeasons
            // 
            this.chbSeasons.AutoSize = true;
            this.chbSeasons.Location = new System.Drawing.Point(23, 200);
            this.chbSeasons.Name = "chbSeasons";
            this.chbSeasons.Size = new System.Drawing.Size(86, 17);
            this.chbSeasons.TabIndex = 99;
            this.chbSeasons.Text = "Сезонность";
            this.chbSeasons.UseVisualStyleBackColor = true;
            this.chbSeasons.CheckedChanged += new System.EventHandler(this.chbSeasons_CheckedChanged);
            // 
            // chbWidthRoadway
            // 
            this.chbWidthRoadway.AutoSize = true;
            this.chbWidthRoadway.Location = new System.Drawing.Point(23, 169);
            this.chbWidthRoadway.Name = "chbWidthRoadway";
            this.chbWidthRoadway.Size = new System.Drawing.Size(149, 17);
            this.chbWidthRoadway.TabIndex = 98;
            this.chbWidthRoadway.Text = "Ширина проезжей части";
            this.chbWidthRoadway.UseVisualStyleBackColor = true;
            this.chbWidthRoadway.CheckedChanged += new System.EventHandler(this.chbWidthRoadway_CheckedChanged);
            // 
            // chbCoverType
            // 
            this.chbCoverType.AutoSize = true;
            this.chbCoverType.Location = new System.Drawing.Point(23, 141);
            this.chbCoverType.Name = "chbCoverType";
            this.chbCoverType.Size = new System.Drawing.Size(97, 17);
            this.chbCoverType.TabIndex = 97;
            this.chbCoverType.Text = "Тип покрытия";
            this.chbCoverType.UseVisualStyleBackColor = true;
            this.chbCoverType.CheckedChanged += new System.EventHandler(this.chbCoverType_CheckedChanged);
            // 
            // cbUseRoad
            // 
            this.cbUseRoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUseRoad.FormattingEnabled = true;
            this.cbUseRoad.Items.AddRange(new object[] {
            "Отсутсвует"});
            this.cbUseRoad.Location = new System.Drawing.Point(196, 111);
            this.cbUseRoad.Name = "cbUseRoad";
            this.cbUseRoad.Size = new System.Drawing.Size(153, 21);
            this.cbUseRoad.TabIndex = 96;
            this.cbUseRoad.Tag = "";
            this.cbUseRoad.Visible = false;
            // 
            // chbUseRoad
            // 
            this.chbUseRoad.AutoSize = true;
            this.chbUseRoad.Location = new System.Drawing.Point(23, 110);
            this.chbUseRoad.Name = "chbUseRoad";
            this.chbUseRoad.Size = new System.Drawing.Size(125, 17);
            this.chbUseRoad.TabIndex = 95;
            this.chbUseRoad.Text = "Назначение дороги";
            this.chbUseRoad.UseVisualStyleBackColor = true;
            this.chbUseRoad.CheckedChanged += new System.EventHandler(this.chbUseRoad_CheckedChanged);
            // 
            // chbConditionLine
            // 
            this.chbConditionLine.AutoSize = true;
            this.chbConditionLine.Location = new System.Drawing.Point(23, 83);
            this.chbConditionLine.Name = "chbConditionLine";
            this.chbConditionLine.Size = new System.Drawing.Size(80, 17);
            this.chbConditionLine.TabIndex = 94;
            this.chbConditionLine.Text = "Состояние";
            this.chbConditionLine.UseVisualStyleBackColor = true;
            this.chbConditionLine.CheckedChanged += new System.EventHandler(this.chbConditionLine_CheckedChanged);
            // 
            // chbLengthLine
            // 
            this.chbLengthLine.AutoSize = true;
            this.chbLengthLine.Location = new System.Drawing.Point(23, 54);
            this.chbLengthLine.Name = "chbLengthLine";
            this.chbLengthLine.Size = new System.Drawing.Size(106, 17);
            this.chbLengthLine.TabIndex = 93;
            this.chbLengthLine.Text = "Протяженность";
            this.chbLengthLine.UseVisualStyleBackColor = true;
            this.chbLengthLine.CheckedChanged += new System.EventHandler(this.chbLengthLine_CheckedChanged);
            // 
            // chbWidthLine
            // 
            this.chbWidthLine.AutoSize = true;
            this.chbWidthLine.Location = new System.Drawing.Point(23, 25);
            this.chbWidthLine.Name = "chbWidthLine";
            this.chbWidthLine.Size = new System.Drawing.Size(65, 17);
            this.chbWidthLine.TabIndex = 91;
            this.chbWidthLine.Text = "Ширина";
        }
    }
}
