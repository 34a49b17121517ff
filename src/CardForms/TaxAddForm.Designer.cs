namespace ZaldeTro.CardForms
{
    partial class TaxAddForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tvQuartTax = new System.Windows.Forms.TreeView();
            this.cmsAddQuart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.добавитьКварталToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.добавитьВыделToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьКварталToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDelIsol = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUndergrowth = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.удалитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlData = new System.Windows.Forms.Panel();
            this.dgvMaket1 = new System.Windows.Forms.DataGridView();
            this.dgvtbTaxNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbLandCategory = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbEconomCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbSpecProAr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcbSlopeExp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbSlopeAngl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbMaket1Empty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbSlopeErosion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbSlopeErosionGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMaket3 = new System.Windows.Forms.DataGridView();
            this.dgvcbCellBreed = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcbPredomBreed = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcbBonability = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcbTypeOfForest = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcbTypeOfForestCond = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbYearCut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbCountStumpTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbCountStumpPine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbStumpDiam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbTypeOfCut = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvDopifn = new System.Windows.Forms.DataGridView();
            this.dgvtbDopifnEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbGroupofAge = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgbtbStockOfComm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbEconomSection = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbAgeOfCut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbClassOfAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBreed = new System.Windows.Forms.DataGridView();
            this.dgvtbBreedPrimarykey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbWoodFloorPrimarykey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbWoodFloor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbCoeff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbBreed = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbDiametr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbclass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbOrigin = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbWoodFloorCompl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbBreedEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbWoodFloorStoch1h = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMaket31 = new System.Windows.Forms.DataGridView();
            this.dgvtbUndergPrimarykey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbTrunkCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergBreedPk1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergCoeff1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndergBreed1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbUndergBreedPk2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergCoeff2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndergBreed2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbUndergBreedPk3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergCoeff3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndergBreed3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvMaket32 = new System.Windows.Forms.DataGridView();
            this.dgvtbUnderWoodPrimarykey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbDensity = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbUnderWoodPk1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndeWoodBreed1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbUnderWoodPk2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndeWoodBreed2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbUnderWoodPk3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndeWoodBreed3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvMeasure1 = new System.Windows.Forms.DataGridView();
            this.dgvtbMeasPrimarykey1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbMeasure1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbPercent1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMeasure2 = new System.Windows.Forms.DataGridView();
            this.dgvtbMeasPrimarykey2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbMeasure2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbPercent2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMeasure3 = new System.Windows.Forms.DataGridView();
            this.dgvtbMeasPrimarykey3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbMeasure3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbPercent3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDopMaket = new System.Windows.Forms.DataGridView();
            this.dgvtbDopMaketCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbDopMaket1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbDopMaket2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbDopMaket3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbDopMaket4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbDopMaket5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbDopMaket6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbDopMaket7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbDopMaket8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMaket1 = new System.Windows.Forms.Label();
            this.lblMaket3 = new System.Windows.Forms.Label();
            this.lblDopifn = new System.Windows.Forms.Label();
            this.lblBreed = new System.Windows.Forms.Label();
            this.lblMaket31 = new System.Windows.Forms.Label();
            this.lblMaket32 = new System.Windows.Forms.Label();
            this.lblMeasure1 = new System.Windows.Forms.Label();
            this.lblDopMaket = new System.Windows.Forms.Label();
            this.lblStockOfClutter = new System.Windows.Forms.Label();
            this.lblStockOfClutterLi = new System.Windows.Forms.Label();
            this.lblStockOfDeadtree = new System.Windows.Forms.Label();
            this.tbStockOfClutter = new System.Windows.Forms.TextBox();
            this.tbStockOfClutterLi = new System.Windows.Forms.TextBox();
            this.tbStockOfDeadtree = new System.Windows.Forms.TextBox();
            this.bSave = new System.Windows.Forms.Button();
            this.cmsAddQuart.SuspendLayout();
            this.cmsDelIsol.SuspendLayout();
            this.cmsUndergrowth.SuspendLayout();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDopifn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDopMaket)).BeginInit();
            this.SuspendLayout();
            // 
            // tvQuartTax
            // 
            this.tvQuartTax.ContextMenuStrip = this.cmsAddQuart;
            this.tvQuartTax.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvQuartTax.HideSelection = false;
            this.tvQuartTax.Location = new System.Drawing.Point(0, 0);
            this.tvQuartTax.Name = "tvQuartTax";
            this.tvQuartTax.Size = new System.Drawing.Size(300, 761);
            this.tvQuartTax.TabIndex = 0;
            this.tvQuartTax.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvQuartTax_BeforeExpand);
            this.tvQuartTax.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvQuartTax_AfterSelect);
            this.tvQuartTax.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvQuartTax_NodeMouseClick);
            this.tvQuartTax.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvQuartTax_NodeMouseDoubleClick);
            // 
            // cmsAddQuart
            // 
            this.cmsAddQuart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.добавитьКварталToolStripMenuItem,
            this.добавитьВыделToolStripMenuItem,
            this.удалитьКварталToolStripMenuItem});
            this.cmsAddQuart.Name = "cmsAddQuart";
            this.cmsAddQuart.Size = new System.Drawing.Size(200, 70);
            this.cmsAddQuart.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAddQuart_Opening);
            // 
            // добавитьКварталToolStripMenuItem
            // 
            this.добавитьКварталToolStripMenuItem.Name = "добавитьКварталToolStripMenuItem";
            this.добавитьКварталToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.добавитьКварталToolStripMenuItem.Text = "Добавить квартал";
            this.добавитьКварталToolStripMenuItem.Click += new System.EventHandler(this.добавитьКварталToolStripMenuItem_Click);
            // 
            // добавитьВыделToolStripMenuItem
            // 
            this.добавитьВыделToolStripMenuItem.Name = "добавитьВыделToolStripMenuItem";
            this.добавитьВыделToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.добавитьВыделToolStripMenuItem.Text = "Добавить выдел";
            this.добавитьВыделToolStripMenuItem.Click += new System.EventHandler(this.добавитьВыделToolStripMenuItem_Click);
            // 
            // удалитьКварталToolStripMenuItem
            // 
            this.удалитьКварталToolStripMenuItem.Name = "удалитьКварталToolStripMenuItem";
            this.удалитьКварталToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.удалитьКварталToolStripMenuItem.Text = "Удалить квартал";
            this.удалитьКварталToolStripMenuItem.Click += new System.EventHandler(this.удалитьКварталToolStripMenuItem_Click);
            // 
            // cmsDelIsol
            // 
            this.cmsDelIsol.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.cmsDelIsol.Name = "cmsDelIsol";
            this.cmsDelIsol.Size = new System.Drawing.Size(200, 26);
            this.cmsDelIsol.Opening += new System.ComponentModel.CancelEventHandler(this.cmsDelIsol_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem1.Text = "Удалить выдел";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // cmsUndergrowth
            // 
            this.cmsUndergrowth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.удалитьToolStripMenuItem});
            this.cmsUndergrowth.Name = "cmsUndergrowth";
            this.cmsUndergrowth.Size = new System.Drawing.Size(200, 26);
            // 
            // удалитьToolStripMenuItem
            // 
            this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
            this.удалитьToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.удалитьToolStripMenuItem.Text = "Удалить подрост";
            this.удалитьToolStripMenuItem.Click += new System.EventHandler(this.удалитьToolStripMenuItem_Click);
            // 
            // pnlData
            // 
            this.pnlData.AutoScroll = true;
            this.pnlData.Controls.Add(this.lblMaket1);
            this.pnlData.Controls.Add(this.dgvMaket1);
            this.pnlData.Controls.Add(this.lblMaket3);
            this.pnlData.Controls.Add(this.dgvMaket3);
            this.pnlData.Controls.Add(this.lblDopifn);
            this.pnlData.Controls.Add(this.dgvDopifn);
            this.pnlData.Controls.Add(this.lblStockOfClutter);
            this.pnlData.Controls.Add(this.tbStockOfClutter);
            this.pnlData.Controls.Add(this.lblStockOfClutterLi);
            this.pnlData.Controls.Add(this.tbStockOfClutterLi);
            this.pnlData.Controls.Add(this.lblStockOfDeadtree);
            this.pnlData.Controls.Add(this.tbStockOfDeadtree);
            this.pnlData.Controls.Add(this.lblBreed);
            this.pnlData.Controls.Add(this.dgvBreed);
            this.pnlData.Controls.Add(this.lblMaket31);
            this.pnlData.Controls.Add(this.dgvMaket31);
            this.pnlData.Controls.Add(this.lblMaket32);
            this.pnlData.Controls.Add(this.dgvMaket32);
            this.pnlData.Controls.Add(this.lblMeasure1);
            this.pnlData.Controls.Add(this.dgvMeasure1);
            this.pnlData.Controls.Add(this.dgvMeasure2);
            this.pnlData.Controls.Add(this.dgvMeasure3);
            this.pnlData.Controls.Add(this.lblDopMaket);
            this.pnlData.Controls.Add(this.dgvDopMaket);
            this.pnlData.Controls.Add(this.bSave);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(300, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(884, 761);
            this.pnlData.TabIndex = 1;
            // 
            // lblMaket1
            // 
            this.lblMaket1.AutoSize = true;
            this.lblMaket1.Location = new System.Drawing.Point(8, 8);
            this.lblMaket1.Name = "lblMaket1";
            this.lblMaket1.TabIndex = 1;
            this.lblMaket1.Text = "Выдел";
            // 
            // dgvMaket1
            // 
            this.dgvMaket1.AllowUserToAddRows = false;
            this.dgvMaket1.AllowUserToDeleteRows = false;
            this.dgvMaket1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaket1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbTaxNumber,
            this.dgvtbArea,
            this.dgvcbLandCategory,
            this.dgvtbEconomCategory,
            this.dgvcbSpecProAr,
            this.dgvcbSlopeExp,
            this.dgvtbSlopeAngl,
            this.dgvtbMaket1Empty,
            this.dgvtbSlopeErosion,
            this.dgvtbSlopeErosionGrade});
            this.dgvMaket1.Location = new System.Drawing.Point(8, 28);
            this.dgvMaket1.Name = "dgvMaket1";
            this.dgvMaket1.RowHeadersWidth = 24;
            this.dgvMaket1.Size = new System.Drawing.Size(860, 64);
            this.dgvMaket1.TabIndex = 2;
            this.dgvMaket1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaket1_CellContentClick);
            // 
            // dgvtbTaxNumber
            // 
            this.dgvtbTaxNumber.HeaderText = "№ выдела";
            this.dgvtbTaxNumber.Name = "dgvtbTaxNumber";
            // 
            // dgvtbArea
            // 
            this.dgvtbArea.HeaderText = "Площадь, га";
            this.dgvtbArea.Name = "dgvtbArea";
            // 
            // dgvcbLandCategory
            // 
            this.dgvcbLandCategory.HeaderText = "Категория земель";
            this.dgvcbLandCategory.Name = "dgvcbLandCategory";
            // 
            // dgvtbEconomCategory
            // 
            this.dgvtbEconomCategory.HeaderText = "Хоз. категория";
            this.dgvtbEconomCategory.Name = "dgvtbEconomCategory";
            this.dgvtbEconomCategory.Visible = false;
            // 
            // dgvcbSpecProAr
            // 
            this.dgvcbSpecProAr.HeaderText = "ОЗУ";
            this.dgvcbSpecProAr.Name = "dgvcbSpecProAr";
            // 
            // dgvcbSlopeExp
            // 
            this.dgvcbSlopeExp.HeaderText = "Экспозиция склона";
            this.dgvcbSlopeExp.Name = "dgvcbSlopeExp";
            // 
            // dgvtbSlopeAngl
            // 
            this.dgvtbSlopeAngl.HeaderText = "Крутизна склона";
            this.dgvtbSlopeAngl.Name = "dgvtbSlopeAngl";
            // 
            // dgvtbMaket1Empty
            // 
            this.dgvtbMaket1Empty.HeaderText = "";
            this.dgvtbMaket1Empty.Name = "dgvtbMaket1Empty";
            this.dgvtbMaket1Empty.Visible = false;
            // 
            // dgvtbSlopeErosion
            // 
            this.dgvtbSlopeErosion.HeaderText = "Эрозия";
            this.dgvtbSlopeErosion.Name = "dgvtbSlopeErosion";
            this.dgvtbSlopeErosion.Visible = false;
            // 
            // dgvtbSlopeErosionGrade
            // 
            this.dgvtbSlopeErosionGrade.HeaderText = "Степень эрозии";
            this.dgvtbSlopeErosionGrade.Name = "dgvtbSlopeErosionGrade";
            this.dgvtbSlopeErosionGrade.Visible = false;
            // 
            // lblMaket3
            // 
            this.lblMaket3.AutoSize = true;
            this.lblMaket3.Location = new System.Drawing.Point(8, 98);
            this.lblMaket3.Name = "lblMaket3";
            this.lblMaket3.TabIndex = 3;
            this.lblMaket3.Text = "Насаждение";
            // 
            // dgvMaket3
            // 
            this.dgvMaket3.AllowUserToAddRows = false;
            this.dgvMaket3.AllowUserToDeleteRows = false;
            this.dgvMaket3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaket3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcbCellBreed,
            this.dgvcbPredomBreed,
            this.dgvcbBonability,
            this.dgvcbTypeOfForest,
            this.dgvcbTypeOfForestCond,
            this.dgvtbYearCut,
            this.dgvtbCountStumpTotal,
            this.dgvtbCountStumpPine,
            this.dgvtbStumpDiam,
            this.dgvcbTypeOfCut});
            this.dgvMaket3.Location = new System.Drawing.Point(8, 118);
            this.dgvMaket3.Name = "dgvMaket3";
            this.dgvMaket3.RowHeadersWidth = 24;
            this.dgvMaket3.Size = new System.Drawing.Size(860, 64);
            this.dgvMaket3.TabIndex = 4;
            // 
            // dgvcbCellBreed
            // 
            this.dgvcbCellBreed.HeaderText = "Целевая порода";
            this.dgvcbCellBreed.Name = "dgvcbCellBreed";
            // 
            // dgvcbPredomBreed
            // 
            this.dgvcbPredomBreed.HeaderText = "Преобладающая порода";
            this.dgvcbPredomBreed.Name = "dgvcbPredomBreed";
            // 
            // dgvcbBonability
            // 
            this.dgvcbBonability.Items.AddRange(new object[] {
            "",
            "1",
            "1А",
            "2",
            "3",
            "4",
            "5",
            "5А",
            "5Б"});
            this.dgvcbBonability.HeaderText = "Бонитет";
            this.dgvcbBonability.Name = "dgvcbBonability";
            // 
            // dgvcbTypeOfForest
            // 
            this.dgvcbTypeOfForest.HeaderText = "Тип леса";
            this.dgvcbTypeOfForest.Name = "dgvcbTypeOfForest";
            // 
            // dgvcbTypeOfForestCond
            // 
            this.dgvcbTypeOfForestCond.HeaderText = "ТЛУ";
            this.dgvcbTypeOfForestCond.Name = "dgvcbTypeOfForestCond";
            // 
            // dgvtbYearCut
            // 
            this.dgvtbYearCut.HeaderText = "Год рубки";
            this.dgvtbYearCut.Name = "dgvtbYearCut";
            // 
            // dgvtbCountStumpTotal
            // 
            this.dgvtbCountStumpTotal.HeaderText = "Пней всего";
            this.dgvtbCountStumpTotal.Name = "dgvtbCountStumpTotal";
            // 
            // dgvtbCountStumpPine
            // 
            this.dgvtbCountStumpPine.HeaderText = "Пней сосны";
            this.dgvtbCountStumpPine.Name = "dgvtbCountStumpPine";
            // 
            // dgvtbStumpDiam
            // 
            this.dgvtbStumpDiam.HeaderText = "Диаметр пней";
            this.dgvtbStumpDiam.Name = "dgvtbStumpDiam";
            // 
            // dgvcbTypeOfCut
            // 
            this.dgvcbTypeOfCut.HeaderText = "Вид рубки";
            this.dgvcbTypeOfCut.Name = "dgvcbTypeOfCut";
            // 
            // lblDopifn
            // 
            this.lblDopifn.AutoSize = true;
            this.lblDopifn.Location = new System.Drawing.Point(8, 188);
            this.lblDopifn.Name = "lblDopifn";
            this.lblDopifn.TabIndex = 5;
            this.lblDopifn.Text = "Дополнительно";
            // 
            // dgvDopifn
            // 
            this.dgvDopifn.AllowUserToAddRows = false;
            this.dgvDopifn.AllowUserToDeleteRows = false;
            this.dgvDopifn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDopifn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbDopifnEmpty,
            this.dgvcbGroupofAge,
            this.dgbtbStockOfComm,
            this.dgvcbEconomSection,
            this.dgvtbAgeOfCut,
            this.dgvtbClassOfAge});
            this.dgvDopifn.Location = new System.Drawing.Point(8, 208);
            this.dgvDopifn.Name = "dgvDopifn";
            this.dgvDopifn.RowHeadersWidth = 24;
            this.dgvDopifn.Size = new System.Drawing.Size(860, 64);
            this.dgvDopifn.TabIndex = 6;
            // 
            // dgvtbDopifnEmpty
            // 
            this.dgvtbDopifnEmpty.HeaderText = "";
            this.dgvtbDopifnEmpty.Name = "dgvtbDopifnEmpty";
            this.dgvtbDopifnEmpty.Visible = false;
            // 
            // dgvcbGroupofAge
            // 
            this.dgvcbGroupofAge.Items.AddRange(new object[] {
            "",
            "Молодняки I гр.",
            "Молодняки II гр.",
            "Средневозрастные",
            "Средневозр. вкл. в расчет",
            "Приспевающие",
            "Спелые",
            "Перестойные"});
            this.dgvcbGroupofAge.HeaderText = "Группа возраста";
            this.dgvcbGroupofAge.Name = "dgvcbGroupofAge";
            // 
            // dgbtbStockOfComm
            // 
            this.dgbtbStockOfComm.HeaderText = "Запас общий";
            this.dgbtbStockOfComm.Name = "dgbtbStockOfComm";
            // 
            // dgvcbEconomSection
            // 
            this.dgvcbEconomSection.HeaderText = "Хозсекция";
            this.dgvcbEconomSection.Name = "dgvcbEconomSection";
            // 
            // dgvtbAgeOfCut
            // 
            this.dgvtbAgeOfCut.HeaderText = "Возраст рубки";
            this.dgvtbAgeOfCut.Name = "dgvtbAgeOfCut";
            // 
            // dgvtbClassOfAge
            // 
            this.dgvtbClassOfAge.HeaderText = "Класс возраста";
            this.dgvtbClassOfAge.Name = "dgvtbClassOfAge";
            // 
            // lblStockOfClutter
            // 
            this.lblStockOfClutter.AutoSize = true;
            this.lblStockOfClutter.Location = new System.Drawing.Point(8, 281);
            this.lblStockOfClutter.Name = "lblStockOfClutter";
            this.lblStockOfClutter.TabIndex = 7;
            this.lblStockOfClutter.Text = "Захламленность общая";
            // 
            // tbStockOfClutter
            // 
            this.tbStockOfClutter.Location = new System.Drawing.Point(158, 278);
            this.tbStockOfClutter.Name = "tbStockOfClutter";
            this.tbStockOfClutter.Size = new System.Drawing.Size(100, 20);
            this.tbStockOfClutter.TabIndex = 8;
            // 
            // lblStockOfClutterLi
            // 
            this.lblStockOfClutterLi.AutoSize = true;
            this.lblStockOfClutterLi.Location = new System.Drawing.Point(288, 281);
            this.lblStockOfClutterLi.Name = "lblStockOfClutterLi";
            this.lblStockOfClutterLi.TabIndex = 9;
            this.lblStockOfClutterLi.Text = "в т.ч. ликвидная";
            // 
            // tbStockOfClutterLi
            // 
            this.tbStockOfClutterLi.Location = new System.Drawing.Point(438, 278);
            this.tbStockOfClutterLi.Name = "tbStockOfClutterLi";
            this.tbStockOfClutterLi.Size = new System.Drawing.Size(100, 20);
            this.tbStockOfClutterLi.TabIndex = 10;
            // 
            // lblStockOfDeadtree
            // 
            this.lblStockOfDeadtree.AutoSize = true;
            this.lblStockOfDeadtree.Location = new System.Drawing.Point(568, 281);
            this.lblStockOfDeadtree.Name = "lblStockOfDeadtree";
            this.lblStockOfDeadtree.TabIndex = 11;
            this.lblStockOfDeadtree.Text = "Сухостой";
            // 
            // tbStockOfDeadtree
            // 
            this.tbStockOfDeadtree.Location = new System.Drawing.Point(718, 278);
            this.tbStockOfDeadtree.Name = "tbStockOfDeadtree";
            this.tbStockOfDeadtree.Size = new System.Drawing.Size(100, 20);
            this.tbStockOfDeadtree.TabIndex = 12;
            // 
            // lblBreed
            // 
            this.lblBreed.AutoSize = true;
            this.lblBreed.Location = new System.Drawing.Point(8, 308);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.TabIndex = 14;
            this.lblBreed.Text = "Состав (ярусы и породы)";
            // 
            // dgvBreed
            // 
            this.dgvBreed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBreed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbBreedPrimarykey,
            this.dgvtbWoodFloorPrimarykey,
            this.dgvcbWoodFloor,
            this.dgvtbCoeff,
            this.dgvcbBreed,
            this.dgvtbAge,
            this.dgvtbHeight,
            this.dgvtbDiametr,
            this.dgvtbclass,
            this.dgvcbOrigin,
            this.dgvtbWoodFloorCompl,
            this.dgvtbBreedEmpty,
            this.dgvtbWoodFloorStoch1h});
            this.dgvBreed.Location = new System.Drawing.Point(8, 328);
            this.dgvBreed.Name = "dgvBreed";
            this.dgvBreed.RowHeadersWidth = 24;
            this.dgvBreed.Size = new System.Drawing.Size(860, 200);
            this.dgvBreed.TabIndex = 15;
            this.dgvBreed.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvBreed_UserAddedRow);
            this.dgvBreed.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvBreed_UserDeletingRow);
            // 
            // dgvtbBreedPrimarykey
            // 
            this.dgvtbBreedPrimarykey.HeaderText = "";
            this.dgvtbBreedPrimarykey.Name = "dgvtbBreedPrimarykey";
            this.dgvtbBreedPrimarykey.Visible = false;
            // 
            // dgvtbWoodFloorPrimarykey
            // 
            this.dgvtbWoodFloorPrimarykey.HeaderText = "";
            this.dgvtbWoodFloorPrimarykey.Name = "dgvtbWoodFloorPrimarykey";
            this.dgvtbWoodFloorPrimarykey.Visible = false;
            // 
            // dgvcbWoodFloor
            // 
            this.dgvcbWoodFloor.HeaderText = "Ярус";
            this.dgvcbWoodFloor.Name = "dgvcbWoodFloor";
            // 
            // dgvtbCoeff
            // 
            this.dgvtbCoeff.HeaderText = "Коэфф.";
            this.dgvtbCoeff.Name = "dgvtbCoeff";
            // 
            // dgvcbBreed
            // 
            this.dgvcbBreed.HeaderText = "Порода";
            this.dgvcbBreed.Name = "dgvcbBreed";
            // 
            // dgvtbAge
            // 
            this.dgvtbAge.HeaderText = "Возраст";
            this.dgvtbAge.Name = "dgvtbAge";
            // 
            // dgvtbHeight
            // 
            this.dgvtbHeight.HeaderText = "Высота";
            this.dgvtbHeight.Name = "dgvtbHeight";
            // 
            // dgvtbDiametr
            // 
            this.dgvtbDiametr.HeaderText = "Диаметр";
            this.dgvtbDiametr.Name = "dgvtbDiametr";
            // 
            // dgvtbclass
            // 
            this.dgvtbclass.HeaderText = "Класс товарности";
            this.dgvtbclass.Name = "dgvtbclass";
            // 
            // dgvcbOrigin
            // 
            this.dgvcbOrigin.HeaderText = "Происхождение";
            this.dgvcbOrigin.Name = "dgvcbOrigin";
            // 
            // dgvtbWoodFloorCompl
            // 
            this.dgvtbWoodFloorCompl.HeaderText = "Полнота";
            this.dgvtbWoodFloorCompl.Name = "dgvtbWoodFloorCompl";
            // 
            // dgvtbBreedEmpty
            // 
            this.dgvtbBreedEmpty.HeaderText = "";
            this.dgvtbBreedEmpty.Name = "dgvtbBreedEmpty";
            this.dgvtbBreedEmpty.Visible = false;
            // 
            // dgvtbWoodFloorStoch1h
            // 
            this.dgvtbWoodFloorStoch1h.HeaderText = "Запас на 1 га";
            this.dgvtbWoodFloorStoch1h.Name = "dgvtbWoodFloorStoch1h";
            // 
            // lblMaket31
            // 
            this.lblMaket31.AutoSize = true;
            this.lblMaket31.Location = new System.Drawing.Point(8, 534);
            this.lblMaket31.Name = "lblMaket31";
            this.lblMaket31.TabIndex = 16;
            this.lblMaket31.Text = "Подрост";
            // 
            // dgvMaket31
            // 
            this.dgvMaket31.AllowUserToAddRows = false;
            this.dgvMaket31.AllowUserToDeleteRows = false;
            this.dgvMaket31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaket31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbUndergPrimarykey,
            this.dgvtbTrunkCount,
            this.dgvtbUndergHeight,
            this.dgvtbUndergAge,
            this.dgvtbUndergBreedPk1,
            this.dgvtbUndergCoeff1,
            this.dgvcbUndergBreed1,
            this.dgvtbUndergBreedPk2,
            this.dgvtbUndergCoeff2,
            this.dgvcbUndergBreed2,
            this.dgvtbUndergBreedPk3,
            this.dgvtbUndergCoeff3,
            this.dgvcbUndergBreed3});
            this.dgvMaket31.ContextMenuStrip = this.cmsUndergrowth;
            this.dgvMaket31.Location = new System.Drawing.Point(8, 554);
            this.dgvMaket31.Name = "dgvMaket31";
            this.dgvMaket31.RowHeadersWidth = 24;
            this.dgvMaket31.Size = new System.Drawing.Size(860, 64);
            this.dgvMaket31.TabIndex = 17;
            // 
            // dgvtbUndergPrimarykey
            // 
            this.dgvtbUndergPrimarykey.HeaderText = "";
            this.dgvtbUndergPrimarykey.Name = "dgvtbUndergPrimarykey";
            this.dgvtbUndergPrimarykey.Visible = false;
            // 
            // dgvtbTrunkCount
            // 
            this.dgvtbTrunkCount.HeaderText = "Густота, тыс. шт/га";
            this.dgvtbTrunkCount.Name = "dgvtbTrunkCount";
            // 
            // dgvtbUndergHeight
            // 
            this.dgvtbUndergHeight.HeaderText = "Высота";
            this.dgvtbUndergHeight.Name = "dgvtbUndergHeight";
            // 
            // dgvtbUndergAge
            // 
            this.dgvtbUndergAge.HeaderText = "Возраст";
            this.dgvtbUndergAge.Name = "dgvtbUndergAge";
            // 
            // dgvtbUndergBreedPk1
            // 
            this.dgvtbUndergBreedPk1.HeaderText = "";
            this.dgvtbUndergBreedPk1.Name = "dgvtbUndergBreedPk1";
            this.dgvtbUndergBreedPk1.Visible = false;
            // 
            // dgvtbUndergCoeff1
            // 
            this.dgvtbUndergCoeff1.HeaderText = "Коэфф. 1";
            this.dgvtbUndergCoeff1.Name = "dgvtbUndergCoeff1";
            // 
            // dgvcbUndergBreed1
            // 
            this.dgvcbUndergBreed1.HeaderText = "Порода 1";
            this.dgvcbUndergBreed1.Name = "dgvcbUndergBreed1";
            // 
            // dgvtbUndergBreedPk2
            // 
            this.dgvtbUndergBreedPk2.HeaderText = "";
            this.dgvtbUndergBreedPk2.Name = "dgvtbUndergBreedPk2";
            this.dgvtbUndergBreedPk2.Visible = false;
            // 
            // dgvtbUndergCoeff2
            // 
            this.dgvtbUndergCoeff2.HeaderText = "Коэфф. 2";
            this.dgvtbUndergCoeff2.Name = "dgvtbUndergCoeff2";
            // 
            // dgvcbUndergBreed2
            // 
            this.dgvcbUndergBreed2.HeaderText = "Порода 2";
            this.dgvcbUndergBreed2.Name = "dgvcbUndergBreed2";
            // 
            // dgvtbUndergBreedPk3
            // 
            this.dgvtbUndergBreedPk3.HeaderText = "";
            this.dgvtbUndergBreedPk3.Name = "dgvtbUndergBreedPk3";
            this.dgvtbUndergBreedPk3.Visible = false;
            // 
            // dgvtbUndergCoeff3
            // 
            this.dgvtbUndergCoeff3.HeaderText = "Коэфф. 3";
            this.dgvtbUndergCoeff3.Name = "dgvtbUndergCoeff3";
            // 
            // dgvcbUndergBreed3
            // 
            this.dgvcbUndergBreed3.HeaderText = "Порода 3";
            this.dgvcbUndergBreed3.Name = "dgvcbUndergBreed3";
            // 
            // lblMaket32
            // 
            this.lblMaket32.AutoSize = true;
            this.lblMaket32.Location = new System.Drawing.Point(8, 624);
            this.lblMaket32.Name = "lblMaket32";
            this.lblMaket32.TabIndex = 18;
            this.lblMaket32.Text = "Подлесок";
            // 
            // dgvMaket32
            // 
            this.dgvMaket32.AllowUserToAddRows = false;
            this.dgvMaket32.AllowUserToDeleteRows = false;
            this.dgvMaket32.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaket32.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbUnderWoodPrimarykey,
            this.dgvcbDensity,
            this.dgvtbUnderWoodPk1,
            this.dgvcbUndeWoodBreed1,
            this.dgvtbUnderWoodPk2,
            this.dgvcbUndeWoodBreed2,
            this.dgvtbUnderWoodPk3,
            this.dgvcbUndeWoodBreed3});
            this.dgvMaket32.Location = new System.Drawing.Point(8, 644);
            this.dgvMaket32.Name = "dgvMaket32";
            this.dgvMaket32.RowHeadersWidth = 24;
            this.dgvMaket32.Size = new System.Drawing.Size(860, 64);
            this.dgvMaket32.TabIndex = 19;
            // 
            // dgvtbUnderWoodPrimarykey
            // 
            this.dgvtbUnderWoodPrimarykey.HeaderText = "";
            this.dgvtbUnderWoodPrimarykey.Name = "dgvtbUnderWoodPrimarykey";
            this.dgvtbUnderWoodPrimarykey.Visible = false;
            // 
            // dgvcbDensity
            // 
            this.dgvcbDensity.HeaderText = "Густота";
            this.dgvcbDensity.Name = "dgvcbDensity";
            // 
            // dgvtbUnderWoodPk1
            // 
            this.dgvtbUnderWoodPk1.HeaderText = "";
            this.dgvtbUnderWoodPk1.Name = "dgvtbUnderWoodPk1";
            this.dgvtbUnderWoodPk1.Visible = false;
            // 
            // dgvcbUndeWoodBreed1
            // 
            this.dgvcbUndeWoodBreed1.HeaderText = "Порода 1";
            this.dgvcbUndeWoodBreed1.Name = "dgvcbUndeWoodBreed1";
            // 
            // dgvtbUnderWoodPk2
            // 
            this.dgvtbUnderWoodPk2.HeaderText = "";
            this.dgvtbUnderWoodPk2.Name = "dgvtbUnderWoodPk2";
            this.dgvtbUnderWoodPk2.Visible = false;
            // 
            // dgvcbUndeWoodBreed2
            // 
            this.dgvcbUndeWoodBreed2.HeaderText = "Порода 2";
            this.dgvcbUndeWoodBreed2.Name = "dgvcbUndeWoodBreed2";
            // 
            // dgvtbUnderWoodPk3
            // 
            this.dgvtbUnderWoodPk3.HeaderText = "";
            this.dgvtbUnderWoodPk3.Name = "dgvtbUnderWoodPk3";
            this.dgvtbUnderWoodPk3.Visible = false;
            // 
            // dgvcbUndeWoodBreed3
            // 
            this.dgvcbUndeWoodBreed3.HeaderText = "Порода 3";
            this.dgvcbUndeWoodBreed3.Name = "dgvcbUndeWoodBreed3";
            // 
            // lblMeasure1
            // 
            this.lblMeasure1.AutoSize = true;
            this.lblMeasure1.Location = new System.Drawing.Point(8, 714);
            this.lblMeasure1.Name = "lblMeasure1";
            this.lblMeasure1.TabIndex = 20;
            this.lblMeasure1.Text = "Хозяйственные мероприятия";
            // 
            // dgvMeasure1
            // 
            this.dgvMeasure1.AllowUserToAddRows = false;
            this.dgvMeasure1.AllowUserToDeleteRows = false;
            this.dgvMeasure1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeasure1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbMeasPrimarykey1,
            this.dgvcbMeasure1,
            this.dgvtbPercent1});
            this.dgvMeasure1.Location = new System.Drawing.Point(8, 734);
            this.dgvMeasure1.Name = "dgvMeasure1";
            this.dgvMeasure1.RowHeadersWidth = 24;
            this.dgvMeasure1.Size = new System.Drawing.Size(860, 64);
            this.dgvMeasure1.TabIndex = 21;
            // 
            // dgvtbMeasPrimarykey1
            // 
            this.dgvtbMeasPrimarykey1.HeaderText = "";
            this.dgvtbMeasPrimarykey1.Name = "dgvtbMeasPrimarykey1";
            this.dgvtbMeasPrimarykey1.Visible = false;
            // 
            // dgvcbMeasure1
            // 
            this.dgvcbMeasure1.HeaderText = "Мероприятие 1";
            this.dgvcbMeasure1.Name = "dgvcbMeasure1";
            // 
            // dgvtbPercent1
            // 
            this.dgvtbPercent1.HeaderText = "%";
            this.dgvtbPercent1.Name = "dgvtbPercent1";
            // 
            // dgvMeasure2
            // 
            this.dgvMeasure2.AllowUserToAddRows = false;
            this.dgvMeasure2.AllowUserToDeleteRows = false;
            this.dgvMeasure2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeasure2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbMeasPrimarykey2,
            this.dgvcbMeasure2,
            this.dgvtbPercent2});
            this.dgvMeasure2.Location = new System.Drawing.Point(8, 804);
            this.dgvMeasure2.Name = "dgvMeasure2";
            this.dgvMeasure2.RowHeadersWidth = 24;
            this.dgvMeasure2.Size = new System.Drawing.Size(860, 64);
            this.dgvMeasure2.TabIndex = 22;
            // 
            // dgvtbMeasPrimarykey2
            // 
            this.dgvtbMeasPrimarykey2.HeaderText = "";
            this.dgvtbMeasPrimarykey2.Name = "dgvtbMeasPrimarykey2";
            this.dgvtbMeasPrimarykey2.Visible = false;
            // 
            // dgvcbMeasure2
            // 
            this.dgvcbMeasure2.HeaderText = "Мероприятие 2";
            this.dgvcbMeasure2.Name = "dgvcbMeasure2";
            // 
            // dgvtbPercent2
            // 
            this.dgvtbPercent2.HeaderText = "%";
            this.dgvtbPercent2.Name = "dgvtbPercent2";
            // 
            // dgvMeasure3
            // 
            this.dgvMeasure3.AllowUserToAddRows = false;
            this.dgvMeasure3.AllowUserToDeleteRows = false;
            this.dgvMeasure3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeasure3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbMeasPrimarykey3,
            this.dgvcbMeasure3,
            this.dgvtbPercent3});
            this.dgvMeasure3.Location = new System.Drawing.Point(8, 874);
            this.dgvMeasure3.Name = "dgvMeasure3";
            this.dgvMeasure3.RowHeadersWidth = 24;
            this.dgvMeasure3.Size = new System.Drawing.Size(860, 64);
            this.dgvMeasure3.TabIndex = 23;
            // 
            // dgvtbMeasPrimarykey3
            // 
            this.dgvtbMeasPrimarykey3.HeaderText = "";
            this.dgvtbMeasPrimarykey3.Name = "dgvtbMeasPrimarykey3";
            this.dgvtbMeasPrimarykey3.Visible = false;
            // 
            // dgvcbMeasure3
            // 
            this.dgvcbMeasure3.HeaderText = "Мероприятие 3";
            this.dgvcbMeasure3.Name = "dgvcbMeasure3";
            // 
            // dgvtbPercent3
            // 
            this.dgvtbPercent3.HeaderText = "%";
            this.dgvtbPercent3.Name = "dgvtbPercent3";
            // 
            // lblDopMaket
            // 
            this.lblDopMaket.AutoSize = true;
            this.lblDopMaket.Location = new System.Drawing.Point(8, 944);
            this.lblDopMaket.Name = "lblDopMaket";
            this.lblDopMaket.TabIndex = 24;
            this.lblDopMaket.Text = "Дополнительные макеты (в первой ячейке номер макета: 11, 12, 13, 17, 19, 23, 26)";
            // 
            // dgvDopMaket
            // 
            this.dgvDopMaket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDopMaket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbDopMaketCode,
            this.dgvtbDopMaket1,
            this.dgvtbDopMaket2,
            this.dgvtbDopMaket3,
            this.dgvtbDopMaket4,
            this.dgvtbDopMaket5,
            this.dgvtbDopMaket6,
            this.dgvtbDopMaket7,
            this.dgvtbDopMaket8});
            this.dgvDopMaket.Location = new System.Drawing.Point(8, 964);
            this.dgvDopMaket.Name = "dgvDopMaket";
            this.dgvDopMaket.RowHeadersWidth = 24;
            this.dgvDopMaket.Size = new System.Drawing.Size(860, 140);
            this.dgvDopMaket.TabIndex = 25;
            this.dgvDopMaket.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDopMaket_RowLeave);
            this.dgvDopMaket.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvDopMaket_UserDeletingRow);
            // 
            // dgvtbDopMaketCode
            // 
            this.dgvtbDopMaketCode.HeaderText = "Макет";
            this.dgvtbDopMaketCode.Name = "dgvtbDopMaketCode";
            // 
            // dgvtbDopMaket1
            // 
            this.dgvtbDopMaket1.HeaderText = "1";
            this.dgvtbDopMaket1.Name = "dgvtbDopMaket1";
            // 
            // dgvtbDopMaket2
            // 
            this.dgvtbDopMaket2.HeaderText = "2";
            this.dgvtbDopMaket2.Name = "dgvtbDopMaket2";
            // 
            // dgvtbDopMaket3
            // 
            this.dgvtbDopMaket3.HeaderText = "3";
            this.dgvtbDopMaket3.Name = "dgvtbDopMaket3";
            // 
            // dgvtbDopMaket4
            // 
            this.dgvtbDopMaket4.HeaderText = "4";
            this.dgvtbDopMaket4.Name = "dgvtbDopMaket4";
            // 
            // dgvtbDopMaket5
            // 
            this.dgvtbDopMaket5.HeaderText = "5";
            this.dgvtbDopMaket5.Name = "dgvtbDopMaket5";
            // 
            // dgvtbDopMaket6
            // 
            this.dgvtbDopMaket6.HeaderText = "6";
            this.dgvtbDopMaket6.Name = "dgvtbDopMaket6";
            // 
            // dgvtbDopMaket7
            // 
            this.dgvtbDopMaket7.HeaderText = "7";
            this.dgvtbDopMaket7.Name = "dgvtbDopMaket7";
            // 
            // dgvtbDopMaket8
            // 
            this.dgvtbDopMaket8.HeaderText = "8";
            this.dgvtbDopMaket8.Name = "dgvtbDopMaket8";
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(8, 1110);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(120, 28);
            this.bSave.TabIndex = 26;
            this.bSave.Text = "Сохранить";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // TaxAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.tvQuartTax);
            this.Name = "TaxAddForm";
            this.Text = "Массовое добавление выделов";
            this.Load += new System.EventHandler(this.TaxAddForm_Load);
            this.cmsAddQuart.ResumeLayout(false);
            this.cmsDelIsol.ResumeLayout(false);
            this.cmsUndergrowth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDopifn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDopMaket)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tvQuartTax;
        private System.Windows.Forms.ContextMenuStrip cmsAddQuart;
        private System.Windows.Forms.ToolStripMenuItem добавитьКварталToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem добавитьВыделToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem удалитьКварталToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsDelIsol;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip cmsUndergrowth;
        private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.DataGridView dgvMaket1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbTaxNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbArea;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbLandCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbEconomCategory;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbSpecProAr;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbSlopeExp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbSlopeAngl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbMaket1Empty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbSlopeErosion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbSlopeErosionGrade;
        private System.Windows.Forms.DataGridView dgvMaket3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbCellBreed;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbPredomBreed;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbBonability;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbTypeOfForest;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbTypeOfForestCond;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbYearCut;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbCountStumpTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbCountStumpPine;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbStumpDiam;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbTypeOfCut;
        private System.Windows.Forms.DataGridView dgvDopifn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDopifnEmpty;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbGroupofAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgbtbStockOfComm;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbEconomSection;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbAgeOfCut;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbClassOfAge;
        private System.Windows.Forms.DataGridView dgvBreed;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbBreedPrimarykey;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbWoodFloorPrimarykey;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbWoodFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbCoeff;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbBreed;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDiametr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbclass;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbOrigin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbWoodFloorCompl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbBreedEmpty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbWoodFloorStoch1h;
        private System.Windows.Forms.DataGridView dgvMaket31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergPrimarykey;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbTrunkCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergBreedPk1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergCoeff1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndergBreed1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergBreedPk2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergCoeff2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndergBreed2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergBreedPk3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergCoeff3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndergBreed3;
        private System.Windows.Forms.DataGridView dgvMaket32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUnderWoodPrimarykey;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbDensity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUnderWoodPk1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndeWoodBreed1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUnderWoodPk2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndeWoodBreed2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUnderWoodPk3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndeWoodBreed3;
        private System.Windows.Forms.DataGridView dgvMeasure1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbMeasPrimarykey1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbMeasure1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbPercent1;
        private System.Windows.Forms.DataGridView dgvMeasure2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbMeasPrimarykey2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbMeasure2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbPercent2;
        private System.Windows.Forms.DataGridView dgvMeasure3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbMeasPrimarykey3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbMeasure3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbPercent3;
        private System.Windows.Forms.DataGridView dgvDopMaket;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDopMaketCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDopMaket1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDopMaket2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDopMaket3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDopMaket4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDopMaket5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDopMaket6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDopMaket7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDopMaket8;
        private System.Windows.Forms.Label lblMaket1;
        private System.Windows.Forms.Label lblMaket3;
        private System.Windows.Forms.Label lblDopifn;
        private System.Windows.Forms.Label lblBreed;
        private System.Windows.Forms.Label lblMaket31;
        private System.Windows.Forms.Label lblMaket32;
        private System.Windows.Forms.Label lblMeasure1;
        private System.Windows.Forms.Label lblDopMaket;
        private System.Windows.Forms.Label lblStockOfClutter;
        private System.Windows.Forms.Label lblStockOfClutterLi;
        private System.Windows.Forms.Label lblStockOfDeadtree;
        private System.Windows.Forms.TextBox tbStockOfClutter;
        private System.Windows.Forms.TextBox tbStockOfClutterLi;
        private System.Windows.Forms.TextBox tbStockOfDeadtree;
        private System.Windows.Forms.Button bSave;
    }
}
